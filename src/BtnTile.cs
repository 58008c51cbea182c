/*
 * Gives a tile press feedback with LeanTween: it shrinks on down, pops on click and goes back on
 * pointer exit, always relative to the scale recorded in Start.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class BtnTile : MonoBehaviour
{
	private Vector3 srtScale;

	public virtual void Start()
	{
		srtScale = gameObject.transform.localScale;
		
		// The trigger is added at runtime so that leaving the tile restores the scale even without
		// a click.
		EventTrigger trigger = gameObject.AddComponent<EventTrigger>();
        EventTrigger.Entry entry = new EventTrigger.Entry();
        entry.eventID = EventTriggerType.PointerExit;
		entry.callback.AddListener((e) => ButtonExit());
		trigger.triggers.Add(entry);
	}

	public virtual void ButtonClicked()
	{
		gameObject.transform.localScale = srtScale;

		var gr = srtScale * 0.15f;

		// Cancelling first stops a running shrink from fighting the pop; at scale 1 the tile grows
		// to 1.15 and back.
		LeanTween.cancel(gameObject);
		LeanTween.scale(gameObject, srtScale + gr, 0.15f).setLoopPingPong(1).setIgnoreTimeScale(true);

	}

	public void ButtonDown()
    {
		var gr = srtScale * 0.1f;
		LeanTween.cancel(gameObject);
		LeanTween.scale(gameObject, srtScale - gr, 0.1f).setIgnoreTimeScale(true);
    }

	void ButtonExit()
    {
		LeanTween.cancel(gameObject);
		LeanTween.scale(gameObject, srtScale, 0.1f).setIgnoreTimeScale(true);
	}

	

}
