using I2.Loc;
using TMPro;
using UnityEngine;

//--A row of the store: a life form, tech or research with its owned count, its price for the purchase order and its income; a press buys it-->
public class UIEvolutionItem : MonoBehaviour
{
    const float REFRESH_TIME = 0.5f;    // seconds between refreshes while shown

    public bool hideIfOwned;            // research is sold once: the row goes once it is owned
    public string itemType;             // the item of a row placed in the scene

    ItemInfo item;
    UIButtonBase btn;
    TextMeshProUGUI txtName;
    TextMeshProUGUI txtOwned;
    TextMeshProUGUI txtCost;
    TextMeshProUGUI txtIncome;
    float refreshTimer;

    //--Builds the row for the item: named by the item's type, with its texts, and the row itself is the buy button-->
    public void Init(string itemType)
    {
        item = ItemInfo.findItem(itemType);
        gameObject.name = item.type;

        txtName = AddText("Name", 0);
        if (!hideIfOwned)
        {
            txtOwned = AddText("Owned", 1);
        }
        txtCost = AddText("Cost", 2);
        txtIncome = AddText("Income", 3);

        btn = gameObject.AddComponent<UIButtonBase>();
        btn.onButtonDown += Buy;

        UpdateView();
    }

    void Start()
    {
        if (item == null && !string.IsNullOrEmpty(itemType))
        {
            Init(itemType);
        }
    }

    TextMeshProUGUI AddText(string textName, int column)
    {
        GameObject go = new GameObject(textName);
        go.transform.SetParent(transform, false);
        TextMeshProUGUI txt = go.AddComponent<TextMeshProUGUI>();
        txt.rectTransform.anchoredPosition = new Vector2(column * 150f, 0f);
        return txt;
    }

    void OnEnable()
    {
        Calculator.OnUpdate += UpdateView;
        // refresh on the next frame
        refreshTimer = 0f;
    }

    void OnDisable()
    {
        Calculator.OnUpdate -= UpdateView;
    }

    void Update()
    {
        refreshTimer -= Time.deltaTime;
        if (refreshTimer <= 0f)
        {
            refreshTimer = REFRESH_TIME;
            UpdateView();
        }
    }

    //--Shows the row while its item is unlocked (and, when sold once, not owned), with its texts and whether the bank affords it-->
    public void UpdateView()
    {
        if (item == null)
        {
            return;
        }

        bool show = !item.locked && !(hideIfOwned && item.purchased);
        foreach (Transform child in transform)
        {
            child.gameObject.SetActive(show);
        }
        if (!show)
        {
            btn.interactable = false;
            return;
        }

        int count = OrderCount();
        bool canAfford = PerfectSingleton<Calculator>.instance.CanPlayerAffordItem(item, count);

        txtName.text = item.name;
        if (txtOwned)
        {
            txtOwned.text = Calculator.MakeReadableNumber(item.owned);
        }

        if (hideIfOwned)
        {
            txtCost.text = LocalizationManager.GetTranslation("w_buy") + " " + Calculator.MakeReadableCry(item.costOrder(count));
        }
        else
        {
            txtCost.text = LocalizationManager.GetTranslation("w_buy") + " " + count + "X " + Calculator.MakeReadableCry(item.costOrder(count));
        }
        txtCost.color = canAfford ? Color.white : Constants.COLOR_OF_CAN_NOT_BUY;

        string unitIncome = Calculator.MakeReadableCry(item.unitIncomeRate);
        if (unitIncome == string.Empty)
        {
            txtIncome.text = string.Empty;
        }
        else
        {
            txtIncome.text = item.explanation + unitIncome + " / sec";
            if (item.purchased)
            {
                txtIncome.text += "\n" + LocalizationManager.GetTranslation("w_total") + " " + Calculator.MakeReadableCry(item.incomeRate) + " / sec";
            }
        }

        btn.interactable = canAfford;
    }

    //--How many a press buys: one of what is sold once, else the purchase order; max (-1) is the most the bank affords, at least one-->
    int OrderCount()
    {
        if (hideIfOwned)
        {
            return 1;
        }
        if (Calculator.purchaseOrder != -1)
        {
            return Calculator.purchaseOrder;
        }
        return MostAffordable();
    }

    int MostAffordable()
    {
        Calculator calculator = PerfectSingleton<Calculator>.instance;
        if (!calculator.CanPlayerAffordItem(item, 1))
        {
            return 1;
        }
        // double until the bank falls short, then halve the gap: a price that rises with the count works too
        int low = 1;
        int high = 2;
        while (calculator.CanPlayerAffordItem(item, high))
        {
            low = high;
            if (high > int.MaxValue / 2)
            {
                return low;
            }
            high = high * 2;
        }
        while (high - low > 1)
        {
            int mid = low + (high - low) / 2;
            if (calculator.CanPlayerAffordItem(item, mid))
            {
                low = mid;
            }
            else
            {
                high = mid;
            }
        }
        return low;
    }

    //--A press buys the order; a purchase the bank cannot afford changes nothing-->
    void Buy()
    {
        if (PerfectSingleton<Calculator>.instance.BuyItem(item, OrderCount()))
        {
            UpdateView();
        }
    }
}
