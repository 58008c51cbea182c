using UnityEngine;
using UnityEngine.EventSystems;

public class UICivUnlock : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
