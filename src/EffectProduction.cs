/*
 * Effect carrying a production amount, which CalculateBoost reads for the effect_game_speed id.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class EffectProduction : Effect{
    public double production = 0;
    public EffectProduction(string setID, double setProduction) {
        id = setID;
        production = setProduction;
    }
}
