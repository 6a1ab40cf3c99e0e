// Stand-in for the Unity engine's UI: the menu's button and images.
namespace UnityEngine.UI
{
    public class Button : Component
    {
    }

    public class Image : Component
    {
        public Sprite sprite;
    }
}
