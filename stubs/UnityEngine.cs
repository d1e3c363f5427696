// Stand-in for the Unity engine (a host program, not rebuilt): only what src/ names, so that the
// engine scripts can be created and run outside Unity.
namespace UnityEngine
{
    /// <summary>A plain class here; Unity would attach and drive it.</summary>
    public class MonoBehaviour
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class AddComponentMenu : System.Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }

    public static class Debug
    {
        /// <summary>Writes the message to standard output as one line.</summary>
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
