// Stand-in for the Unity engine, the host: its scene objects and frame loop, called members only.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static GameObject Instantiate(GameObject o) => Instantiate(o, o.transform.position, o.transform.rotation);

    public static GameObject Instantiate(GameObject o, Vector3 position, Quaternion rotation)
    {
        // Copies start active here, unlike Unity, where a copy of an inactive original stays
        // inactive.
        var kopya = new GameObject(o.tag) { transform = new() { position = position, rotation = rotation } };
        kopya.components = o.components.Select(c => (Component)c.MemberwiseClone()).ToList();
        kopya.components.ForEach(c => c.gameObject = kopya);
        return kopya;
    }

    /// <summary>
    /// Removes at once, unlike Unity, which destroys after the current Update loop.
    /// </summary>
    public static void Destroy(Object o) => GameObject.scene.Remove((GameObject)o);
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public List<Component> components = new();
    public string tag;
    public Transform transform = new();
    public bool activeSelf = true;

    public GameObject(string tag = "Untagged")
    {
        this.tag = tag;
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }

    public void SetActive(bool value) => activeSelf = value;

    /// <summary>
    /// An undefined tag gives null here, unlike Unity, which throws.
    /// </summary>
    public static GameObject FindWithTag(string tag) => scene.FirstOrDefault(g => g.activeSelf && g.tag == tag);

    public void SendMessage(string name, params object[] args) => components.ToList().ForEach(c => c.Call(name, args));
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    internal void Call(string name, params object[] args) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class MonoBehaviour : Component
{
    internal bool started;

    public void Invoke(string name, float seconds) => Frame.due.Add((this, name, Time.time + seconds));
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
}

public class Collider2D : Component
{
}

public class Rigidbody2D : Component
{
    public Vector2 position => transform.position;

    /// <summary>
    /// Moves at once, unlike Unity, which moves it in the next physics step.
    /// </summary>
    public void MovePosition(Vector2 p) => transform.position = new Vector3(p.x, p.y, transform.position.z);
}

public static class Frame
{
    internal static List<(MonoBehaviour m, string name, float time)> due = new();

    public static void Run(float seconds)
    {
        for (int i = 0; i < System.Math.Round(seconds / 0.02f); i++)
        {
            Time.deltaTime = 0.02f * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (var m in GameObject.scene.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
            {
                if (!m.started)
                {
                    m.started = true;
                    m.Call("Start");
                }
                m.Call("Update");
            }
            foreach (var d in due.Where(d => d.time <= Time.time).ToList())
            {
                due.Remove(d);
                if (GameObject.scene.Contains(d.m.gameObject))
                {
                    d.m.Call(d.name);
                }
            }
        }
    }
}
