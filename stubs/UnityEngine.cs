// Stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts call.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // max is excluded, as in Unity's int overload
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text = "";
    }
}
