/*
 * Links two ItemInfo endpoints; Awake takes the LineRenderer from its own GameObject.
 */
using UnityEngine;

public class LineConnection : MonoBehaviour {

	public LineRenderer lr;
	public ItemInfo pnt1;
	public ItemInfo pnt2;

	void Awake(){
		lr = gameObject.GetComponent<LineRenderer> ();
	}
}
