// Stand-in for Unity's UnityEngine: only the members MoreBlocksMod calls.
namespace UnityEngine
{
    public struct Vector3
    {
        public static readonly Vector3 zero = new Vector3(0f, 0f, 0f);
        public static readonly Vector3 one = new Vector3(1f, 1f, 1f);

        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x; this.y = y; this.z = z;
        }
    }

    public static class Debug
    {
        // The console is the game's log here.
        public static void Log(object message)
        {
            // Prints to standard output, unlike Unity's Debug.Log, which writes to Unity's log.
            System.Console.WriteLine(message);
        }
    }
}
