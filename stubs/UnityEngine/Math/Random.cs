// Stand-in for UnityEngine.Random (Unity engine, not available here): random numbers and points, backed by System.Random.
namespace UnityEngine
{
    public static class Random
    {
        private static System.Random rng = new System.Random();

        // 0..1, both ends included.
        public static float value => rng.Next(0, 16777217) / 16777216f;

        // min inclusive, max exclusive; gives min when the range is empty.
        public static int Range(int min, int max)
        {
            return min < max ? rng.Next(min, max) : min > max ? rng.Next(max + 1, min + 1) : min;
        }

        // min and max inclusive.
        public static float Range(float min, float max)
        {
            return min + (max - min) * value;
        }

        public static Vector3 insideUnitSphere
        {
            get
            {
                Vector3 p;
                do
                {
                    p = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
                }
                while (p.sqrMagnitude > 1f);
                return p;
            }
        }

        public static Vector3 onUnitSphere
        {
            get
            {
                Vector3 p;
                do
                {
                    p = insideUnitSphere;
                }
                while (p.sqrMagnitude < 1e-4f);
                return p.normalized;
            }
        }
    }
}
