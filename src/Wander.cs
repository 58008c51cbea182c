/*
 * Moves this object around the local position it has at Start, heading for random targets within 4
 * units and picking new targets and speeds at random intervals. With flat set, targets stay at the
 * start height. A child model, taken from the first child when none is assigned, turns along the
 * movement.
 */
using UnityEngine;

public class Wander : MonoBehaviour {

    // move around randomly in the world

    Vector3 strPos;

    Vector3 heading;


    float speed = 0.5f;

    public GameObject model;

    float timer;
    float directionChangeInterval = 4f;

    public bool slerping = false;

    public bool flat = false;

    private void Awake() {
       
    }

    // Start is called before the first frame update
    void Start() {
        strPos = transform.localPosition;
        NewHeadingRoutine();
    }

    // Update is called once per frame
    void Update() {

        // The first change comes once the timer passes 4 seconds; after that, intervals run 3 to 8
        // seconds and speed 0.2 to 0.5 units per second.
        if(timer > directionChangeInterval) {
            NewHeadingRoutine();
            timer = 0;
            directionChangeInterval = Random.Range(3f, 8f);
            speed = Random.Range(0.2f, 0.5f);
        }
        timer += Time.deltaTime;

        transform.localPosition = Vector3.MoveTowards(transform.localPosition, heading, Time.deltaTime * speed );

        if(model == null) {
            if(gameObject.transform.childCount > 0) {
                Transform mod = gameObject.transform.GetChild(0);
                if(transform != null) {
                    model = mod.gameObject;
                }
            }

        } else if(transform.localPosition != heading) {
            // The slerp factor is Time.deltaTime times 1 or 2, so slerping turns at half the rate.
            if(slerping) {
                model.transform.localRotation = Quaternion.Slerp(model.transform.localRotation, Quaternion.LookRotation(transform.localPosition - heading), Time.deltaTime * 1);
            } else {
                model.transform.localRotation = Quaternion.Slerp(model.transform.localRotation, Quaternion.LookRotation(transform.localPosition - heading), Time.deltaTime * 2);
            }
        }
    }

    void StartingOffset() {
        transform.localPosition = strPos + Random.insideUnitSphere * 2.5f;
    }


    void NewHeadingRoutine() {
        Vector3 newVec = Random.insideUnitSphere * 4f;
        if(flat) {
            // Flat targets take the random offset only in X and Z, keeping Y at the start height.
            newVec = new Vector3(strPos.x, strPos.y, strPos.z) + new Vector3(newVec.x, 0, newVec.z);
            heading = newVec;
        } else {
            heading = strPos + newVec;
        }
    }
}
