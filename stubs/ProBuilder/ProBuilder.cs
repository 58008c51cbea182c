// Stand-in for ProBuilder (a Unity asset for building meshes, not available here): PlaneGenerator builds a
// plane's vertices and quad faces for real; faces keep their colour and material; nothing is drawn.
using UnityEngine;

namespace ProBuilder2.Common
{
    public enum Axis
    {
        Up
    }

    public static class pb_Constant
    {
        public static Material DefaultMaterial { get; } = new Material { name = "Default_Prototype" };
    }

    public class pb_Face
    {
        internal pb_Face(int[] distinctIndices)
        {
            this.distinctIndices = distinctIndices;
        }

        /// The face's vertex indices, each once (a quad's four corners).
        public int[] distinctIndices { get; }

        internal Color color = Color.white;
        internal Material material;
    }

    public class pb_Object : MonoBehaviour
    {
        internal Vector3[] points = new Vector3[0];
        internal pb_Face[] faceList = new pb_Face[0];

        /// The vertices, in the object's local space.
        public Vector3[] vertices
        {
            get { return points; }
        }

        public pb_Face[] faces
        {
            get { return faceList; }
        }

        public void SetFaceColor(pb_Face face, Color color)
        {
            face.color = color;
        }

        public void SetFaceMaterial(pb_Face[] faces, Material mat)
        {
            foreach (pb_Face face in faces)
            {
                face.material = mat;
            }
        }

        public void ToMesh()
        {
        }

        public void Refresh()
        {
        }

        public void RefreshColors()
        {
        }
    }

    public static class pb_ShapeGenerator
    {
        /// A new object holding a plane of width (x) by length (z), centred on its origin, facing up; the cuts
        /// split it into (widthCuts + 1) x (heightCuts + 1) quads, each with four vertices of its own.
        public static pb_Object PlaneGenerator(float length, float width, int widthCuts, int heightCuts, Axis axis, bool smooth)
        {
            int w = widthCuts + 1, h = heightCuts + 1;
            float cw = width / w, ch = length / h;
            var points = new Vector3[w * h * 4];
            var faces = new pb_Face[w * h];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    int f = y * w + x, v = f * 4;
                    float x0 = x * cw - width / 2f, x1 = x0 + cw;
                    float z0 = y * ch - length / 2f, z1 = z0 + ch;
                    points[v] = new Vector3(x0, 0f, z0);
                    points[v + 1] = new Vector3(x1, 0f, z0);
                    points[v + 2] = new Vector3(x0, 0f, z1);
                    points[v + 3] = new Vector3(x1, 0f, z1);
                    faces[f] = new pb_Face(new[] { v, v + 1, v + 2, v + 3 });
                }
            }
            var pb = new GameObject("Plane").AddComponent<pb_Object>();
            pb.points = points;
            pb.faceList = faces;
            return pb;
        }
    }
}
