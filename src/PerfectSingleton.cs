/*
 * Generic MonoBehaviour singleton. Reading instance returns the stored component, or creates a
 * GameObject, adds the component and names it after the type. Start destroys any component that is
 * not the stored one.
 */
using UnityEngine;

public class PerfectSingleton<Instance> : MonoBehaviour where Instance : PerfectSingleton<Instance>
{
    static Instance _instance;

    public static Instance instance
    {
        get
        {
            if(_instance == null)
            {
                var go = new GameObject();
                
                _instance = go.AddComponent<Instance>();

                _instance.gameObject.name = "| " + _instance.GetType().ToString() + " |";

                _instance.TryInit();
            }
            return _instance;
        }
    }

    // Awake is not always called
    public virtual void Start()
    {
        // A component placed in a scene before instance is ever read is destroyed too, since
        // _instance is still null.
        if (_instance != this) {
            Debug.LogError( "Singleton already exists: " + gameObject.name , gameObject);
            Destroy(this);
        }
    }

    void TryInit()
    {
        _instance = this as Instance;
    }
}
