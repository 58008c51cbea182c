using UnityEngine;
using ProBuilder2.Common;

/// <summary>
/// Builds a 25×25 plane of size travel and colours the face nearest to this object blue each frame.
/// </summary>
public class HighlightNearestFace : MonoBehaviour {

    // Target to apply vertex colors to.
    private pb_Object target;

    // Cache the last face that was colored
    private pb_Face nearest;

    // Size of plane
    public float travel = 50;

    // Speed of perlin noise travel on script object
    public float speed = 0.2f;

    void Start() {

        target = pb_ShapeGenerator.PlaneGenerator(travel, travel, 25, 25, Axis.Up, false);
        target.SetFaceMaterial(target.faces, pb_Constant.DefaultMaterial);
        // Shifted by half its size so the plane covers 0..travel, the range of the Perlin
        // positions below.
        target.transform.position = new Vector3(travel * .5f, 0f, travel * .5f);
        target.ToMesh();
        target.Refresh();

        Camera cam = Camera.main;
        cam.transform.position = new Vector3(25f, 40f, 0f);
        cam.transform.localRotation = Quaternion.Euler(new Vector3(65f, 0f, 0f));
    }

    void Update() {
        // set object transform
        float theta = Time.time * speed;
        // The +1 offset samples different noise for x and z so the path is not diagonal. Height
        // stays at 2.
        Vector3 pos = new Vector3(Mathf.PerlinNoise(theta, theta) * travel, 2, Mathf.PerlinNoise(theta + 1f, theta + 1f) * travel);
        this.transform.position = pos;

        if(target == null) {
            Debug.LogWarning("Missing the ProBuilder Mesh target!");
            return;
        }

        // Face vertices are in mesh local space, so the position is converted before measuring.
        Vector3 objSpace = target.transform.InverseTransformPoint(this.transform.position);

        if(nearest != null) {
            // The previous face is reset to white before a new nearest face is chosen.
            target.SetFaceColor(nearest, Color.white);
        }

        int len = target.faces.Length;

        float low = float.PositiveInfinity;
        // Starting at face 0 keeps nearest set. The plane must have at least one face.
        nearest = target.faces[0];

        for(int i = 0; i < len; i++) {
            float d = Vector3.Distance(objSpace, FaceCenter(target, target.faces[i]));

            if(d < low) {
                low = d;
                nearest = target.faces[i];
            }
        }
        // set the closes face to blue to create some interactivity
        target.SetFaceColor(nearest, Color.blue);
        target.RefreshColors();
    }

    // calculates averages the center of a face to create a kind of face position
    Vector3 FaceCenter(pb_Object pb, pb_Face face) {
        // Face centre is the mean of its distinct vertices, e.g. the four corners of a quad.
        Vector3[] v = pb.vertices;
        Vector3 avg = Vector3.zero;

        foreach(var i in face.distinctIndices) {
            avg.x += v[i].x;
            avg.y += v[i].y;
            avg.z += v[i].z;
        }

        float totl = face.distinctIndices.Length;
        avg.x /= totl;
        avg.y /= totl;
        avg.z /= totl;

        return avg;
    }
}
