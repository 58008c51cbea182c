using UnityEngine;
using UnityEngine.EventSystems;

//--The input module that tells which object is under the pointer-->
public class StandaloneInputModuleV2 : StandaloneInputModule
{
    public GameObject GameObjectUnderPointer(int pointerId)
    {
        PointerEventData lastPointer = GetLastPointerEventData(pointerId);
        if (lastPointer != null)
        {
            return lastPointer.pointerCurrentRaycast.gameObject;
        }
        return null;
    }

    public GameObject GameObjectUnderPointer()
    {
        return GameObjectUnderPointer(kMouseLeftId);
    }
}
