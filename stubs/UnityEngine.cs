// Stands in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public static class Vector3Axes { extension(Vector3 v) { public float x => v.X; public float y => v.Y; public float z => v.Z; } }

public class GameObject {
    public static List<GameObject> all = new();
    public string tag;
    public Transform transform = new();
    internal MonoBehaviour script;

    public GameObject() {
        transform.gameObject = this;
        all.Add(this);
    }

    public T AddComponent<T>() where T : MonoBehaviour, new() => (T)(script = new T());
    public T GetComponent<T>() where T : class => script as T;
    public static GameObject FindWithTag(string tag) => all.Find(o => o.tag == tag);
    public void SendMessage(string name) => script?.GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(script, null);
}

public class MonoBehaviour {
    public Transform transform => GameObject.all.Find(o => o.script == this).transform;
    /// <summary>
    /// Unlike Unity, only the script is cloned, shallowly, with no tag copied.
    /// </summary>
    public static GameObject Instantiate(GameObject original) => new() { script = (MonoBehaviour)original.script.MemberwiseClone() };
}

public class Transform {
    public GameObject gameObject;
    public Transform parent;
    /// <summary>
    /// Unlike Unity, forward is stored as given, not normalized.
    /// </summary>
    public Vector3 localPosition, forward;
    public Vector3 position => (parent?.position ?? Vector3.Zero) + localPosition;
}
