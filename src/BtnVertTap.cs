/*
 * An empty component; Start and Update do no work.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class BtnVertTap : MonoBehaviour
{
	void Start()
	{
		
	}

	void Update()
	{
		
	}
}
