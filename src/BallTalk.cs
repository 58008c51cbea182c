/*
 * Animates a ball and its wire. After a two-second delay and then every four seconds, it pulses
 * both scales, picks a new random spin and random colors. Each frame the spin slowly decays.
 */
using UnityEngine;

public class BallTalk : MonoBehaviour
{
    public RotationAxis ballRa;
    public NoiseAround ballNoise;
    Vector3 ballStrScl;
    Vector3 wireStrScl;
    public GameObject ball;
    public GameObject wire;
    Material matBall;
    public Color[] colWires;
	public Color[] colors;
	float spin = 10000;
    public void Start()
    {
        ballStrScl = ball.transform.localScale ;
        wireStrScl = wire.transform.localScale;
        InvokeRepeating("ballTalk", 2, 4);
    }
    public void Update()
    {
        ballRa.speed = spin * Time.deltaTime;
        // Multiplying by 0.9999 each frame leaves about 37% of the spin after 10000 frames.
        spin *= 0.9999f;
    }
    public void ballTalk()
    {
        LeanTween.scale(ball, ballStrScl * 1.3f, 0.2f).setEaseInCirc().setLoopPingPong(1);
        LeanTween.scale(wire, wireStrScl * 1.5f, 0.4f).setEaseInCirc().setLoopPingPong(1);
        // Random.Range with int arguments excludes the maximum, so the spin lies between -10000
        // and 9999.
        spin = Random.Range(-10000, 10000);
		RandomColor();
    }
	public void RandomColor(){
		Color newCol = colors[Random.Range(0,colors.Length)];
		LeanTween.color(gameObject,newCol,0.7f);
		Color newWireCol = colWires[Random.Range(0, colWires.Length)];
		LeanTween.color(wire, newWireCol, 1f);
	}
}
