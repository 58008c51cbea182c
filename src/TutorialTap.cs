using UnityEngine;

public class TutorialTap : MonoBehaviour
{
    public GameObject holder;
    public GameObject glow;
    /// <summary>
    /// Starts at -5, so the first wait for the tap hint is about 10 seconds unless the balance grows first.
    /// </summary>
    private float timer = -5;
    private float timerGlow = 0;

    private double amount = -5;
    private double oldAmount; 

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void FixedUpdate()
    {

        amount = PerfectSingleton<Calculator>.instance.bank.a;
        timer += Time.deltaTime;
        timerGlow += Time.deltaTime;

        
        // timerGlow is never reset, so the glow stays on after 5 seconds until the balance exceeds
        // 9.
        if (timerGlow > 5)
        {
            glow.SetActive(true);
        } else
        {
            glow.SetActive(false);
        }

        if (amount > 9) {
            glow.SetActive(false);
        }

        // The hint appears after 5 seconds without growth in bank.a while the balance is below 9.
        // At exactly 9 the hint hides but the glow is not suppressed.
        if (timer > 5)
        {
            if (amount < 9) { 
                holder.SetActive(true);
            } else
            {
                holder.SetActive(false);
            }
        } else
        {
            holder.SetActive(false);
        }

        // Any increase in the balance restarts the idle timer.
        if (amount > oldAmount)
        {
            timer = 0;
        }

        oldAmount = amount;
    }
}
