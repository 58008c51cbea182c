using UnityEngine;

// SKELETON: to be written
public class UIEvolutionItem : MonoBehaviour
{
    public bool hideIfOwned;

    public void Init(string itemType)
    {
    }

    public void UpdateView()
    {
    }
}
