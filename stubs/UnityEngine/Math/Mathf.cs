// Stand-in for UnityEngine.Mathf (Unity engine, not available here): float maths helpers, with a deterministic 2D Perlin noise.
using System;

namespace UnityEngine
{
    public struct Mathf
    {
        public const float PI = (float)Math.PI;
        public const float Infinity = float.PositiveInfinity;
        public const float Deg2Rad = PI / 180f;
        public const float Rad2Deg = 180f / PI;

        public static float Abs(float f) => Math.Abs(f);
        public static float Sin(float f) => (float)Math.Sin(f);
        public static float Cos(float f) => (float)Math.Cos(f);
        public static float Atan2(float y, float x) => (float)Math.Atan2(y, x);
        public static float Sqrt(float f) => (float)Math.Sqrt(f);
        public static float Floor(float f) => (float)Math.Floor(f);
        public static float Min(float a, float b) => a < b ? a : b;
        public static float Max(float a, float b) => a > b ? a : b;

        public static float Clamp(float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }

        public static float Clamp01(float value) => Clamp(value, 0f, 1f);

        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);

        // Goes 0 -> length -> 0 as t runs over each 2 * length.
        public static float PingPong(float t, float length)
        {
            float period = length * 2f;
            t = Clamp(t - Floor(t / period) * period, 0f, period);
            return length - Math.Abs(t - length);
        }

        // Gradient (Perlin) noise on the plane: smooth, deterministic, 0..1, and equal to 0.5 at whole coordinates.
        public static float PerlinNoise(float x, float y)
        {
            int xi = (int)Math.Floor(x);
            int yi = (int)Math.Floor(y);
            float xf = x - xi;
            float yf = y - yi;
            float u = Fade(xf);
            float v = Fade(yf);
            float bottom = Lerp(Gradient(xi, yi, xf, yf), Gradient(xi + 1, yi, xf - 1f, yf), u);
            float top = Lerp(Gradient(xi, yi + 1, xf, yf - 1f), Gradient(xi + 1, yi + 1, xf - 1f, yf - 1f), u);
            return (Lerp(bottom, top, v) + 1f) * 0.5f;
        }

        private static float Fade(float t) => t * t * t * (t * (t * 6f - 15f) + 10f);

        // Dot product of the offset with one of the four diagonal gradients, picked by a hash of the lattice point.
        private static float Gradient(int ix, int iy, float dx, float dy)
        {
            unchecked
            {
                uint h = (uint)ix * 374761393u + (uint)iy * 668265263u;
                h = (h ^ (h >> 13)) * 1274126177u;
                h ^= h >> 16;
                return ((h & 1) == 0 ? dx : -dx) + ((h & 2) == 0 ? dy : -dy);
            }
        }
    }
}
