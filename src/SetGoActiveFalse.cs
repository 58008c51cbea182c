/*
 * Deactivates the assigned GameObject whenever HideGo is called.
 */
using UnityEngine;

public class SetGoActiveFalse : MonoBehaviour {

    public GameObject toSetActiveFalse;

    public void HideGo() {
        toSetActiveFalse.SetActive(false);
    }
}
