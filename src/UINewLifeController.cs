using UnityEngine;

// SKELETON: to be written
public class UINewLifeController : MonoBehaviour
{
    public System.Action OnComplete;

    public void Setup(ItemInfo item)
    {
    }
}
