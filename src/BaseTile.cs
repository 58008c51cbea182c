/*
 * Connects a scene tile to the ItemInfo found by itemId, registering itself as that item's
 * lifeTile so other tiles can find its position. Start builds one LineConnection per required
 * entry, loaded from the "LineConnection" resource, parented to the tile and drawn fully
 * transparent at first. Every FixedUpdate, the collider is switched by the item's locked flag and
 * each line is restyled and repositioned from anyReqUnlocked, purchased and locked. A pointer down
 * calls TouchDown; a click runs TouchUp, then tries to buy one unit through Calculator, then
 * raises the static OnClicked.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class BaseTile : MonoBehaviour, IPointerClickHandler, IPointerDownHandler{
	public string itemId;
	public ItemInfo itemInfo;
	public static System.Action<ItemInfo> OnClicked;
	public ItemInfo[] reqInfo;
	public LineConnection[] lines;
	public Transform[] connections;
	public Material matLineLocked; 
	public Material matLineSolid;
	[SerializeField]Collider2D col;
	public float scaleAlpha = 1f;
	public float alphaLine = 1f;
	protected virtual void Awake(){
		col = gameObject.GetComponent<Collider2D>();
	}
	public void Init(string setItemId)
	{
		itemId = setItemId;
		itemInfo = ItemInfo.findItem(itemId);
		// Other tiles read this back in GetLinePos; until it is set, lines ending at this item are
		// drawn at Vector3.zero.
		itemInfo.lifeTile = this;
	}
	protected virtual void Start () {
		Init(itemId);
		// Both arrays match required in length, so lines[j] pairs with required[j]; entries whose
		// lookup type is "item_error" stay null and UpdateConnections skips them.
		reqInfo = new ItemInfo[itemInfo.required.Length];
		lines = new LineConnection[itemInfo.required.Length];
		for (int i = 0; i < itemInfo.required.Length; i++) {
			reqInfo[i] = ItemInfo.findItem(itemInfo.required[i].id);
		}

		for (int j = 0; j < itemInfo.required.Length; j++) {
			if(reqInfo[j].type != "item_error"){
				GameObject newGo = Instantiate(Resources.Load("LineConnection")) as GameObject;
				LineConnection newCon = newGo.GetComponent<LineConnection>();
				newCon.pnt1 = itemInfo;
				newCon.pnt2 = reqInfo[j];
				newCon.lr.positionCount = 2;
				// If the required item's tile has not run Init yet, this end lands at
				// Vector3.zero; UpdateConnections resets both ends each tick.
				newCon.lr.SetPosition(1, GetLinePos(reqInfo[j]));
				newCon.lr.SetPosition(0, GetLinePos(itemInfo));
				newCon.lr.gameObject.transform.parent = this.gameObject.transform;
				newCon.lr.startColor = new Color(0f, 0f, 0f, 0f);
				newCon.lr.endColor = new Color(0f, 0f, 0f, 0f);
				// Zero width keeps COMPANION links invisible even after UpdateConnections recolors
				// them.
				if(itemInfo.required[j].type == ConnectionType.COMPANION){
					newCon.lr.endWidth = 0f;
					newCon.lr.startWidth = 0f;
				}
				lines[j] = newCon;
			}

		}

	}
	/// <summary>
	/// Offsets the item tile's position along z, by 12 for UPGRADE or UPGRADE_TECH and by 3
	/// otherwise; a tile at (2,5,0) in UPGRADE gives (2,5,12).
	/// </summary>
	Vector3 GetLinePos(ItemInfo lItem){
		Vector3 linePos = Vector3.zero;
		if(lItem.lifeTile != null){
			Vector3 lpos = lItem.lifeTile.gameObject.transform.position;
			
			if(lItem.category == CategoryType.UPGRADE || lItem.category == CategoryType.UPGRADE_TECH){
				linePos = lpos + new Vector3(0, 0, 12f);
			}
			else{
				linePos = lpos + new Vector3(0, 0, 3f);
			}

		}

		return linePos;
	}
	public virtual void FixedUpdate () {
		UpdateView();
		UpdateConnections();
	}
	void UpdateView(){
		if (itemInfo == null) {
			return;
		}

		// A disabled collider keeps the tile from receiving pointer events while its item is
		// locked.
		if (itemInfo.locked) {
			if(col != null){
				col.enabled = false;
			}
		} else {
			if(col != null){
				col.enabled = true;
			}
		}
	}
	void UpdateConnections () {
		foreach (LineConnection l in lines) {
			if(l != null){
				// Each tick starts disabled, and the line stays off when no requirement is
				// unlocked or when both ends are locked.
				l.enabled = false;
				if (!itemInfo.anyReqUnlocked) {
					l.enabled = false;
				} else {
					if (!itemInfo.purchased) {
						l.enabled = true;
						
						//locked
						if (itemInfo.locked) {
							//the item is locked
							if (l.pnt1.locked && l.pnt2.locked) {
								l.enabled = false;
							} else {
								//req not met, but not locked
								l.lr.startColor = new Color(1, 1, 1, 0f);
								// With alphaLine 1, the line fades from alpha 0 to 0.25.
								l.lr.endColor = new Color(0.7f, 1f, 1f, 0.5f*alphaLine/2f);
								l.lr.material = matLineLocked;
							}
						} else {
							//the item is not locked
							l.lr.startColor = new Color(0.7f, 1f, 1f, scaleAlpha);
							// The end alpha is twice the start, so scaleAlpha 0.4 runs from 0.4 to
							// 0.8.
							l.lr.endColor = new Color(0.7f, 1f, 1f, scaleAlpha*2f);
							l.lr.material = matLineLocked;
						}


						l.lr.SetPosition(0, GetLinePos(itemInfo));
						l.lr.SetPosition(1, GetLinePos(l.pnt2));
					} else {
						// Purchased items always draw with matLineSolid and fixed colors.
						l.enabled = true;
						
						l.lr.endColor = new Color(0.99609375f, 0.94140625f, 0.765625f, 0.5f);
						l.lr.startColor = new Color(0.99609375f, 0.94140625f, 0.765625f, 0.7f);
						l.lr.material = matLineSolid;
						l.lr.SetPosition(0, GetLinePos(itemInfo));
						l.lr.SetPosition(1, GetLinePos(l.pnt2));
					}

				}
			}
		}
	}
	void IPointerDownHandler.OnPointerDown(PointerEventData pointerEventData)
	{
		TouchDown();
	}
	/// <summary>
	/// TouchUp runs before TileClick; both are overridable hooks.
	/// </summary>
	void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
		TouchUp();
		TileClick();
	}

	public virtual void TouchUp(){

	}
	public virtual void TouchDown(){

	}

	/// <summary>
	/// The purchase attempt runs before listeners are notified, so they see the item's state after
	/// buying.
	/// </summary>
	public virtual void TileClick(){
		UpdateTile(true);
		
		if(OnClicked != null){
			OnClicked(itemInfo);
		}
	}

	public virtual void UpdateTile (bool playerClick = true) {		
		if (Calculator.instance.IsItemForSale(itemInfo)){
			Calculator.instance.BuyItem(itemInfo, 1, true);
		}
	}
}
