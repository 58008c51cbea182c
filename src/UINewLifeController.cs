using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;

//--The banner shown while the camera follows a new life form: its name and description for a few seconds, or until clicked-->
public class UINewLifeController : MonoBehaviour, IPointerClickHandler
{
    const float SHOW_TIME = 5f;     // seconds the banner plays
    const float HUD_FADE = 1f;      // seconds the HUD takes to come back after the banner

    public System.Action OnComplete;

    int tweenId;
    bool finished;

    public void Setup(ItemInfo item)
    {
        gameObject.name = "NewLife";

        AddText("Title", 0f).text = LocalizationManager.GetTranslation("w_new_life");
        AddText("Name", -60f).text = item.name;
        AddText("Description", -120f).text = item.description;

        // pops in, then ends by itself; unscaled time, so it ends even while the game is paused
        transform.localScale = Vector3.zero;
        LeanTween.scale(gameObject, Vector3.one, 0.3f).setEaseOutBack().setIgnoreTimeScale(true);
        tweenId = LeanTween.delayedCall(SHOW_TIME, Finish).setIgnoreTimeScale(true).id;
    }

    TextMeshProUGUI AddText(string textName, float y)
    {
        GameObject go = new GameObject(textName);
        go.transform.SetParent(transform, false);
        TextMeshProUGUI txt = go.AddComponent<TextMeshProUGUI>();
        txt.rectTransform.anchoredPosition = new Vector2(0f, y);
        return txt;
    }

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        Finish();
    }

    //--Ends the banner once: tells the listeners, brings the HUD back (it was faded out for the new life) and removes itself-->
    void Finish()
    {
        if (finished)
        {
            return;
        }
        finished = true;
        LeanTween.cancel(tweenId);

        if (OnComplete != null)
        {
            OnComplete();
        }
        Singleton<CanvasController>.instance.fadeInHud(HUD_FADE);
        Destroy(gameObject);
    }

    void OnDestroy()
    {
        LeanTween.cancel(tweenId);
    }
}
