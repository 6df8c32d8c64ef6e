// Stand-in for the Unity engine: only the members the mod, the example and the tests call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object { public string name { get; set; } = ""; }
public class Component : Object { public GameObject gameObject { get; internal set; } }
public class MonoBehaviour : Component { }
public class Sprite : Object { public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new(); }
public struct Rect { public Rect(float x, float y, float width, float height) { } }
public struct Vector2 { public Vector2(float x, float y) { } }
public static class GUILayout { public static bool Toggle(bool value, string text) => value; }

public class GameObject : Object
{
    private readonly List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }

    /// <summary>
    /// Unlike Unity, no child objects are searched.
    /// </summary>
    public T[] GetComponentsInChildren<T>(bool includeInactive) => components.OfType<T>().ToArray();
    public T GetComponentInChildren<T>(bool includeInactive) => components.OfType<T>().FirstOrDefault();
}

public struct Color
{
    public float r, g, b;
    public Color(float r, float g, float b) => (this.r, this.g, this.b) = (r, g, b);
    public static Color white => new(1f, 1f, 1f);
    public static Color gray => new(0.5f, 0.5f, 0.5f);
    public override string ToString() => $"RGB({r}, {g}, {b})";
}

public class Texture2D : Object
{
    public int width, height;

    public Texture2D(int width, int height) { }

    /// <summary>
    /// Checks only the PNG signature letters and leaves width and height at zero, unlike Unity,
    /// which decodes the image and resizes the texture.
    /// </summary>
    public bool LoadImage(byte[] data) => data.Length > 8 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G';
}
