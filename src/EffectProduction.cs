using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// For effect_game_speed, a production of 0.25 multiplies game speed by 1.25.
/// </summary>
public class EffectProduction : Effect{
    public float production = 0;
    public EffectProduction(string setID, float setProduction) {
        id = setID;
        production = setProduction;
    }
}
