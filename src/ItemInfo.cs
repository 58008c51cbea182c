/*
 * Keeps every game item in one static registry keyed by its type string; each constructed ItemInfo
 * adds itself there, and findItem reads it back. Requirement checks, the locked state and income
 * rates all look up other items through this registry, so one item's results depend on what the
 * others own. unitIncomeRate multiplies the item's base income by the production effects that
 * every purchased item aims at it. The global usings let other files name CategoryType and
 * ConnectionType without the ItemInfo prefix.
 */
global using CategoryType = ItemInfo.CategoryType;
global using ConnectionType = ItemInfo.ConnectionType;
using System.Collections.Generic;
using UnityEngine;

//--One item of the game: a life form, tech, research, achievement, stat or ascension upgrade-->
public class ItemInfo
{
    public enum CategoryType
    {
        NONE,
        UPGRADE,
        RESEARCH,
        UPGRADE_TECH,
        RESEARCH_TECH,
        ACHIEVEMENT,
        STAT,
        ASCENSION,
        GAME_STATE
    }

    //--How a tile's requirement line is drawn-->
    public enum ConnectionType
    {
        NORM,
        NONE,
        COMPANION
    }

    static Dictionary<string, ItemInfo> _items = new Dictionary<string, ItemInfo>();    // every item, in definition order
    public static Dictionary<string, ItemInfo> items
    {
        get
        {
            return _items;
        }
    }

    public string type;
    public Req[] required;
    public double owned;
    public Cry baseCost;
    public Cry income;          // income per second of one unit
    public string name;
    public string description;
    public string explanation;
    public CategoryType category;
    public Effect[] effects;
    public BaseTile lifeTile;   // the tree tile showing this item
    int iconIndex;
    Sprite _icon;

    /// <summary>
    /// The first three overloads only wrap a double cost or income in a Cry and forward to the
    /// Cry/Cry constructor, which does all the storing and registering.
    /// </summary>
    public ItemInfo(string setType, Req[] setRequired, int setOwned, double setCost, double setIncome, string setName, string setDescription, int setIcon = 0, CategoryType setCategory = CategoryType.NONE, string setExplanation = "", params Effect[] setEffects)
        : this(setType, setRequired, setOwned, new Cry(setCost), new Cry(setIncome), setName, setDescription, setIcon, setCategory, setExplanation, setEffects)
    {
    }

    public ItemInfo(string setType, Req[] setRequired, int setOwned, double setCost, Cry setIncome, string setName, string setDescription, int setIcon = 0, CategoryType setCategory = CategoryType.NONE, string setExplanation = "", params Effect[] setEffects)
        : this(setType, setRequired, setOwned, new Cry(setCost), setIncome, setName, setDescription, setIcon, setCategory, setExplanation, setEffects)
    {
    }

    public ItemInfo(string setType, Req[] setRequired, int setOwned, Cry setCost, double setIncome, string setName, string setDescription, int setIcon = 0, CategoryType setCategory = CategoryType.NONE, string setExplanation = "", params Effect[] setEffects)
        : this(setType, setRequired, setOwned, setCost, new Cry(setIncome), setName, setDescription, setIcon, setCategory, setExplanation, setEffects)
    {
    }

    //--Registers the item under its type, as achievements do-->
    public ItemInfo(string setType, Req[] setRequired, int setOwned, Cry setCost, Cry setIncome, string setName, string setDescription, int setIcon = 0, CategoryType setCategory = CategoryType.NONE, string setExplanation = "", params Effect[] setEffects)
    {
        type = setType;
        required = setRequired;
        owned = setOwned;
        baseCost = setCost;
        income = setIncome;
        name = setName;
        description = setDescription;
        iconIndex = setIcon;
        category = setCategory;
        explanation = setExplanation;
        effects = setEffects;
        // A reused type is logged but not refused: the assignment below replaces the earlier item
        // in the registry.
        if (_items.ContainsKey(type))
        {
            Debug.LogError("Item Key already used: " + type);
        }
        _items[type] = this;
    }

    /// <summary>
    /// Empties the registry, so every later lookup depends on items being constructed again.
    /// </summary>
    public static void Clean()
    {
        _items.Clear();
    }

    /// <summary>
    /// An unknown type is logged and answered with the item registered as item_error, so callers
    /// get an item back instead of null when that fallback exists.
    /// </summary>
    public static ItemInfo findItem(string type)
    {
        if (items.ContainsKey(type))
        {
            return items[type];
        }

        Debug.LogError("Item TYPE NOT FOUND: " + type);
        return items["item_error"];
    }

    /// <summary>
    /// True for any positive owned count.
    /// </summary>
    public bool purchased
    {
        get
        {
            return owned > 0;
        }
    }

    //--A requirement is met once its item owns more than the need (need 0: bought)-->
    static bool isMet(Req req)
    {
        // Example: need 0 with owned 1 is met, and need 2 is met only from owned 3.
        return findItem(req.id).owned > req.need;
    }

    public bool locked
    {
        get
        {
            // Every requirement must be met, and an empty requirement array leaves the item
            // unlocked.
            foreach (Req req in required)
            {
                if (!isMet(req))
                {
                    return true;
                }
            }
            return false;
        }
    }

    public bool anyReqUnlocked
    {
        get
        {
            // True as soon as one requirement is met; unlike locked, an empty array gives false.
            foreach (Req req in required)
            {
                if (isMet(req))
                {
                    return true;
                }
            }
            return false;
        }
    }

    //--Price of one more unit-->
    public Cry cost
    {
        get
        {
            return costOrder(1);
        }
    }

    //--Price of count more units; the price does not rise with the count owned-->
    public Cry costOrder(int count)
    {
        // Example: baseCost 10 and count 3 give 30, whatever owned is.
        return baseCost * count;
    }

    //--Income per second of one unit, with the purchased research on this item, the game speed and the prestige bonus-->
    public Cry unitIncomeRate
    {
        get
        {
            double rate = 1;
            // Each call scans every registered item, so the cost of a call grows with the size of
            // the registry.
            foreach (var item in items)
            {
                if (item.Value.purchased && item.Value.effects != null)
                {
                    foreach (Effect effect in item.Value.effects)
                    {
                        if (effect is EffectProduction && effect.id == type)
                        {
                            // Effects compound by multiplication: two purchased effects of 0.5 on
                            // this type give 1.5 × 1.5 = 2.25.
                            rate = rate * (1 + ((EffectProduction)effect).production);
                        }
                    }
                }
            }
            return income * (rate * Constants.PRODUCTION_RATE * PerfectSingleton<Calculator>.instance.CalPrestigeBonus());
        }
    }

    //--Income per second of all units owned-->
    public Cry incomeRate
    {
        get
        {
            // With nothing owned it returns a new default Cry instead of scaling the unit rate.
            if (owned <= 0)
            {
                return new Cry();
            }
            return unitIncomeRate * owned;
        }
    }

    public Sprite icon
    {
        get
        {
            // The sprite is loaded from Resources on first use and cached; a failed load leaves
            // _icon null, so the load is tried again on the next call.
            if (_icon == null)
            {
                _icon = Resources.Load<Sprite>("sprites/icons/" + iconIndex);
            }
            return _icon;
        }
    }
}
