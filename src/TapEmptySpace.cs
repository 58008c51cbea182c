/*
 * Turns a quick, nearly still tap on this surface into a currency popup. A press resets the drag
 * total and hold timer, and drags add up squared pointer movement. A click counts only if movement
 * stays under 0.5 and the press lasted under 0.3 seconds. Idea shows the tap idea value, Evolution
 * shows the tap evolution value, and None shows nothing. Every click still deselects the tooltip.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class TapEmptySpace : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IDragHandler
{
    private float unitsMoved = 0;
    private float tapDownTime = 0;
    private bool isDown = false;

    public bool isMap;

    public ClickerType type;

    public enum ClickerType
    {
        Evolution,
        Idea,
        None
    }

    public void OnDrag(PointerEventData eventData)
    {
        // Squared deltas are summed, so a single one-pixel move already adds 1 and fails the 0.5
        // limit.
        if (isDown) unitsMoved += eventData.delta.sqrMagnitude;
    }

    void IPointerDownHandler.OnPointerDown(PointerEventData eventData)
    {
        tapDownTime = 0;
        unitsMoved = 0;
        isDown = true;
    }

    private void Update()
    {
        tapDownTime += Time.deltaTime;
    }

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        if (type != ClickerType.None)
        {
            if (unitsMoved < 0.5f && tapDownTime < 0.3f)
            {
                Cry cry = new Cry();
                UIBankView.CurrenyType currType;
                if (type == ClickerType.Idea)
                {
                    cry.b = GameController.CalTapIdeaValue();
                    currType = UIBankView.CurrenyType.IDEA;
                }
                else
                {
                    cry.a = GameController.CalTapEvolutionValue();   
                    currType = UIBankView.CurrenyType.EVO;
                }

                AudioController.getSingleton().PlaySFX(SoundClipId.SFX_POP);

                UIToolTip.ShowUIPopup(Calculator.MakeReadableCry(cry, true, false, false, false), eventData.position,currType,false,true);
            }

        }

        UIToolTip.Deselected();
    }
}
