using UnityEngine;

//PARENT CLASSES
public class Effect {
	public string id;

	protected Effect(){
	}
}
