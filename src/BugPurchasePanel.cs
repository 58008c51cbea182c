/*
 * Panel for buying coin packs. Start gets the shared IAP object, and PurchaseBugs maps a coin
 * count to its product id to start a purchase. While the panel is enabled with debugging on, IAP
 * messages appear in a text field.
 */
using CompleteProject;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class BugPurchasePanel : UIBasePanel {
    public Text bugCountText;

    public GameObject IAPDebugPanel;
    public bool IAPDebugEnabled;
    public Text IAPDebugText;
    LorraRexIAP IAP;


    

    private UIAnimatedButton exitButtonAnim;


    public override void Awake() {
        
        base.Awake();
    }

	public override void Start() {
		base.Start();

        IAP = LorraRexIAP.Init();

        IAPDebugPanel.SetActive(IAPDebugEnabled);
        Time.timeScale = 1;
    }
    public void PurchaseBugs(int numCoins) {
        // find the product id in LorraRexIAP via a value
         var finds = LorraRexIAP.Buy_Coins_Map.Where(item => item.Value.Equals(numCoins))
            .Select(item => item.Key);
        // FirstOrDefault returns null when no product has the requested count (for example 500),
        // and the case is only printed.
        string key = finds.FirstOrDefault();
        if(key != null) {
            // The purchase runs asynchronously; its outcome arrives through the IAP class's static
            // callbacks, not here.
            IAP.BuyConsumable(key);
        }
        else
        {
            print("The key was null ");
        }

    }
    void DisplayMessage(string msg) {
        IAPDebugText.text = "IAP Message: " + msg;
        Debug.Log("msg");
    }

    void UpdateBugCountText(string purchaseType) {
    }
    public override void NextButton() {
        base.NextButton();
    }

    private void OnEnable()
    {
        if (IAPDebugEnabled)
            LorraRexIAP.onIAPMessage += DisplayMessage;
    }
    private void OnDisable()
    {
        if (IAPDebugEnabled)
            LorraRexIAP.onIAPMessage -= DisplayMessage;
    }
}
