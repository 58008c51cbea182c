// Stand-in for UnityEngine.Scripting's [Preserve] (Unity engine, not available here): it keeps code from
// being stripped by Unity's linker; here it marks nothing.
using System;

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : Attribute
    {
    }
}
