using UnityEngine;

//--How SharedAnimations flies an object between world and canvas-->
[System.Serializable]
public class TweenSettings
{
    public Component startObject;
    public Component endObject;
    public float scale = 1;
    public bool useCurve;
    public float minCurveAngle;
    public float maxCurveAngle;
    public float duration = 1;
    public bool destroy = true;
    public bool alignToCurve;
    public System.Action callback;
}
