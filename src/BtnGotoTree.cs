/*
 * On click, asks the CameraHandler on the main camera to center on the tree's return position.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class BtnGotoTree : MonoBehaviour, IPointerClickHandler
{
	public void OnPointerClick(PointerEventData eventData)
	{
		UnityEngine.Camera cam = UnityEngine.Camera.main;
		CameraHandler ch = cam.GetComponent<CameraHandler>();
		ch.CenterOnTreeReturnPos();
	}
}
