// Stand-ins for Unity, BepInEx and the game's classes, which can't be had here.
using UnityEngine;

namespace UnityEngine
{
    public
    class
    GameObject
    {
        public string name;

        private readonly List<MonoBehaviour> _components = new();

        public
        GameObject(string name) => this.name = name;

        public
        T
        AddComponent<T>() where T : MonoBehaviour, new()
        {
            _components.Add(new T { gameObject = this });
            return (T)_components[^1];
        }

        public
        T
        GetComponent<T>() => _components.OfType<T>().FirstOrDefault();
    }

    public
    class
    MonoBehaviour
    {
        public GameObject gameObject;
    }
}

namespace BepInEx
{
    public
    class
    BepInPlugin : Attribute
    {
        /// <summary>
        /// The arguments are dropped in this stub, whereas BepInEx keeps them as the plug-in's
        /// GUID, Name and Version.
        /// </summary>
        public
        BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public
    class
    BaseUnityPlugin : MonoBehaviour
    {
    }
}

public
enum
DestructibleType
{
    None,
    Tree
}

public
class
ObjectDB : MonoBehaviour
{
    public List<GameObject> m_items = new();

    public
    GameObject
    GetItemPrefab(string name) => m_items.Find(item => item.name == name);

    public
    void
    Awake()
    {
    }
}

public
class
ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new();
}

public
class
ItemData
{
    public SharedData m_shared = new();
}

public
class
SharedData
{
    public Attack m_attack = new();
}

public
class
Attack
{
    public DestructibleType m_resetChainIfHit = DestructibleType.Tree;
}
