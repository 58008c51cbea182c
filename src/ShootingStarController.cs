using UnityEngine;
using UnityEngine.EventSystems;

//--Now and then a shooting star crosses the sky; catching it makes taps worth 30 times more for a while-->
public class ShootingStarController : Singleton<ShootingStarController>, IPointerClickHandler
{
    const float BOOST_TIME = 30f;       // seconds the taps stay boosted
    const float FLIGHT_TIME = 5f;       // seconds a star takes to cross, then it is gone
    const float FIRST_STAR_MIN = 15f;   // the first star comes sooner
    const float FIRST_STAR_MAX = 30f;
    const float NEXT_STAR_MIN = 40f;
    const float NEXT_STAR_MAX = 90f;

    public static bool isClickBoosted;
    public float timeleft;              // seconds of boost left

    public GameObject star;             // the star, a child; it flies from where the scene puts it through this object's position

    Vector3 starStart;
    float nextStar;
    int flightId;

    void Awake()
    {
        starStart = star.transform.position;
        star.SetActive(false);
        nextStar = Random.Range(FIRST_STAR_MIN, FIRST_STAR_MAX);
    }

    void Update()
    {
        if (isClickBoosted)
        {
            // unscaled: the boost runs out in real seconds
            timeleft -= Time.unscaledDeltaTime;
            if (timeleft <= 0f)
            {
                timeleft = 0f;
                isClickBoosted = false;
            }
        }
        else if (!star.activeSelf)
        {
            nextStar -= Time.deltaTime;
            if (nextStar <= 0f)
            {
                Fly();
            }
        }
    }

    void Fly()
    {
        star.transform.position = starStart;
        star.SetActive(true);
        Vector3 end = transform.position * 2f - starStart;
        flightId = LeanTween.move(star, end, FLIGHT_TIME).setOnComplete(Gone).id;
    }

    //--Not caught: the star is gone until the next one-->
    void Gone()
    {
        star.SetActive(false);
        nextStar = Random.Range(NEXT_STAR_MIN, NEXT_STAR_MAX);
    }

    //--A click on the star (it reaches this, its parent) catches it-->
    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        if (!star.activeSelf)
        {
            return;
        }
        LeanTween.cancel(flightId);
        Gone();
        AudioController.getSingleton().PlaySFX(SoundClipId.SFX_POP);
        isClickBoosted = true;
        timeleft = BOOST_TIME;
    }
}
