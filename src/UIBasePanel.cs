using UnityEngine;

//--A panel shown over the game; its next button closes it-->
public class UIBasePanel : MonoBehaviour
{
    public virtual void Awake()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void NextButton()
    {
        Destroy(gameObject);
    }
}
