// Stand-in for UnityEngine.Serialization (Unity engine, not available here): imported by the scripts, nothing used.
namespace UnityEngine.Serialization
{
}
