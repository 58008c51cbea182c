/*
 * Shows purchased achievement items over all achievement items, excluding item_error, as "active /
 * total" on the attached text. The counts refresh at most every two seconds. Because the timer
 * starts at 3, the first call from Start counts immediately.
 */
using UnityEngine;
using TMPro;

public class UIAchievementsComplete : MonoBehaviour
{
    private float timer = 3.0f;

    private int total;
    private int active;

    private TextMeshProUGUI tmp;
    // Start is called before the first frame update
    void Start()
    {
        tmp = gameObject.GetComponent<TextMeshProUGUI>();
        ViewUpdate();
    }

    // Update is called once per frame
    void FixedUpdate()
    {
        ViewUpdate();
    }

    private void ViewUpdate()
    {
        timer += Time.deltaTime;
        if (timer > 2.0f) { 
            CheckStatus();
            timer = 0.0f;
        }

        // The text is rewritten on every call, even when the counts are unchanged.
        tmp.text = (active.ToString() + " / " + total.ToString());
    }

    private void CheckStatus()
    {
        total = 0;
        active = 0;
        foreach (var entry in ItemInfo.items)
        {
            if (entry.Key != "item_error" && entry.Value.category == CategoryType.ACHIEVEMENT)
            {
                if (entry.Value.purchased)
                {
                    active++;
                }
                total++;
            }
        }

    }
}
