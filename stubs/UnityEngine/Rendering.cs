// Stand-in for Unity's rendering types (Unity engine, not available here): nothing is drawn; these hold
// their properties. Camera does the real projection math; Texture2D holds blank pixels and writes a
// real PNG of them.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        float? _aspect;

        public float aspect
        {
            get { return _aspect ?? (float)Screen.width * rect.width / (Screen.height * rect.height); }
            set { _aspect = value; }
        }

        public static Camera main
        {
            get
            {
                foreach (GameObject go in GameObject.SceneObjects())
                {
                    if (go.activeInHierarchy && go.tag == "MainCamera")
                    {
                        Camera cam = go.GetComponent<Camera>();
                        if (cam != null && cam.enabled)
                        {
                            return cam;
                        }
                    }
                }
                return null;
            }
        }

        float TanHalf
        {
            get { return Mathf.Sin(fieldOfView * Mathf.Deg2Rad / 2) / Mathf.Cos(fieldOfView * Mathf.Deg2Rad / 2); }
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float z = local.z == 0 ? 1e-6f : local.z;
            return new Vector3((local.x / (z * TanHalf * aspect) + 1) / 2, (local.y / (z * TanHalf) + 1) / 2, local.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            return new Vector3(v.x * Screen.width * rect.width, v.y * Screen.height * rect.height, v.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            return new Vector3(position.x / (Screen.width * rect.width), position.y / (Screen.height * rect.height), position.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 v = ScreenToViewportPoint(position);
            Vector3 local = new Vector3((v.x * 2 - 1) * position.z * TanHalf * aspect, (v.y * 2 - 1) * position.z * TanHalf, position.z);
            return transform.position + transform.rotation * local;
        }
    }

    public class Light : Behaviour
    {
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; } = new Material();
    }

    public class MeshRenderer : Renderer
    {
    }

    public class MeshFilter : Component
    {
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class LineRenderer : Renderer
    {
        Vector3[] positions = new Vector3[0];

        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;

        public int positionCount
        {
            get { return positions.Length; }
            set { Array.Resize(ref positions, value); }
        }

        public void SetPosition(int index, Vector3 position)
        {
            positions[index] = position;
        }
    }

    public class Collider2D : Behaviour
    {
    }

    public class Material : Object
    {
        public Texture mainTexture { get; set; }
        public Shader shader { get; set; }
    }

    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            // Always returns a new shader with the given name, even for a name no shader has,
            // where Unity returns null.
            return new Shader { name = name };
        }
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class Texture : Object
    {
    }

    public class RenderTexture : Texture
    {
    }

    public enum TextureFormat
    {
        ARGB32,
        RGB24
    }

    public class Texture2D : Texture
    {
        readonly int width, height;
        readonly bool alpha;
        readonly Color[] pixels;

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            alpha = textureFormat == TextureFormat.ARGB32;
            pixels = new Color[width * height];
        }

        /// The screen holds blank (black) pixels: nothing is rendered here.
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps = true)
        {
            for (int y = 0; y < (int)source.height && y + destY < height; y++)
            {
                for (int x = 0; x < (int)source.width && x + destX < width; x++)
                {
                    pixels[(y + destY) * width + x + destX] = Color.black;
                }
            }
        }

        /// <summary>
        /// Empty: Unity uploads the pixels to the GPU here, and this stub has nothing to upload.
        /// </summary>
        public void Apply()
        {
        }

        internal byte[] EncodePng()
        {
            int channels = alpha ? 4 : 3;
            var raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    Color c = pixels[y * width + x];
                    raw.WriteByte(ToByte(c.r));
                    raw.WriteByte(ToByte(c.g));
                    raw.WriteByte(ToByte(c.b));
                    if (alpha)
                    {
                        raw.WriteByte(ToByte(c.a));
                    }
                }
            }
            var deflated = new MemoryStream();
            using (var z = new ZLibStream(deflated, CompressionLevel.Fastest, true))
            {
                raw.Position = 0;
                raw.CopyTo(z);
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var header = new MemoryStream();
            WriteInt(header, width);
            WriteInt(header, height);
            header.Write(new byte[] { 8, (byte)(channels == 4 ? 6 : 2), 0, 0, 0 }, 0, 5);
            Chunk(png, "IHDR", header.ToArray());
            Chunk(png, "IDAT", deflated.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static byte ToByte(float f)
        {
            return (byte)Math.Round(Mathf.Clamp01(f) * 255);
        }

        static void WriteInt(Stream s, int v)
        {
            s.WriteByte((byte)(v >> 24));
            s.WriteByte((byte)(v >> 16));
            s.WriteByte((byte)(v >> 8));
            s.WriteByte((byte)v);
        }

        static void Chunk(Stream png, string type, byte[] data)
        {
            WriteInt(png, data.Length);
            byte[] typeBytes = System.Text.Encoding.ASCII.GetBytes(type);
            png.Write(typeBytes, 0, 4);
            png.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in Concat(typeBytes, data))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                }
            }
            WriteInt(png, (int)~crc);
        }

        static byte[] Concat(byte[] a, byte[] b)
        {
            var all = new byte[a.Length + b.Length];
            a.CopyTo(all, 0);
            b.CopyTo(all, a.Length);
            return all;
        }
    }

    public static class ImageConversion
    {
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            return tex.EncodePng();
        }
    }

    public static class GL
    {
        /// <summary>
        /// Empty: Unity clears the active render target, and there is none in this stub.
        /// </summary>
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor)
        {
        }
    }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static float fogDensity { get; set; }
        public static Color fogColor { get; set; }
    }

    public class Canvas : Behaviour
    {
        /// <summary>
        /// Empty: Unity brings every canvas's layout up to date here, and no layout is computed in
        /// this stub.
        /// </summary>
        public static void ForceUpdateCanvases()
        {
        }
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        /// False: the host's clicks pass through the group's objects, as Unity's raycasts do.
        public bool blocksRaycasts { get; set; } = true;
    }
}
