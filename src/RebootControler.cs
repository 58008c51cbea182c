using UnityEngine;
using UnityEngine.SceneManagement;

public class RebootControler : MonoBehaviour
{

    // Start is called before the first frame update

    void Start()
    {
        // Reset before the delay so a paused game does not stall the 2 s call to reload "Main".
        Time.timeScale = 1;

        LeanTween.delayedCall(2f, () => {
            restart();
        });

    }

    void restart() {
        SceneManager.LoadSceneAsync("Main");
    }
}
