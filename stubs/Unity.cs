// Plain stand-in for Unity, DOTween and iTween: only what src/ calls.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UnityEngine
{
    public class MonoBehaviour { internal MonoBehaviour Copy() => (MonoBehaviour)MemberwiseClone(); }

    public class Transform { public Transform parent; public Vector3 localPosition; }

    public class GameObject
    {
        static List<GameObject> scene = new();
        List<MonoBehaviour> components = new();
        string name;
        DateTime? removedAt;
        public Transform transform = new();
        public GameObject(string name) { this.name = name; scene.Add(this); }
        public static GameObject Find(string name) => scene.Find(o => o.name == name && !(o.removedAt <= DateTime.Now));
        public static GameObject Instantiate(GameObject original, Transform parent) =>
            new(original.name + "(Clone)") { components = original.components.ConvertAll(c => c.Copy()), transform = { parent = parent } };
        public static void Destroy(GameObject obj, float seconds) => obj.removedAt = DateTime.Now.AddSeconds(seconds);
        /// <summary>
        /// A missing component makes First throw here, whereas Unity's GetComponent returns null.
        /// </summary>
        public T GetComponent<T>() => components.OfType<T>().First();
        public T AddComponent<T>() where T : MonoBehaviour, new() { components.Add(new T()); return (T)components[^1]; }
    }
}

namespace DG.Tweening
{
    public class DOTweenAnimation : MonoBehaviour { public bool playing; public void DOPlayForward() => playing = true; }
}

public class iTweenPath : MonoBehaviour
{
    static Dictionary<string, iTweenPath> paths = new();
    public string pathName { set => paths[value] = this; }
    public bool pathVisible;
    public int nodeCount;
    public List<Vector3> nodes;
    public static Vector3[] GetPath(string name) => paths[name].nodes.ToArray();
}

public class iTween
{
    public enum EaseType { spring }

    public static Hashtable Hash(params object[] args) => new(args.Chunk(2).ToDictionary(p => p[0], p => p[1]));

    /// <summary>
    /// Jumps at once to the last path node and ignores every other argument, whereas iTween
    /// animates along the path over time.
    /// </summary>
    public static void MoveTo(GameObject target, Hashtable args) => target.transform.localPosition = ((Vector3[])args["path"])[^1];
}
