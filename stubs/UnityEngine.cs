//plain stand-in for the Unity engine
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public string name;

        public GameObject(string name)
        {
            this.name = name;
        }
    }
}
