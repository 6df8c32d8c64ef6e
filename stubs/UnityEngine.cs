// Stand-in for the Unity engine: only the members the mod, the example and the tests call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name { get; set; } = "";
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
}

public class MonoBehaviour : Component
{
}

public class GameObject : Object
{
    private readonly List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);

        return component;
    }

    public T[] GetComponentsInChildren<T>(bool includeInactive) => components.OfType<T>().ToArray();

    public T GetComponentInChildren<T>(bool includeInactive) => components.OfType<T>().FirstOrDefault();
}

public struct Color
{
    public float r, g, b, a;

    public Color(float r, float g, float b, float a = 1f)
    {
        this.r = r;
        this.g = g;
        this.b = b;
        this.a = a;
    }

    public static Color white => new(1f, 1f, 1f);

    public static Color gray => new(0.5f, 0.5f, 0.5f);

    public override string ToString() => $"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})";
}

public struct Rect
{
    public Rect(float x, float y, float width, float height)
    {
    }
}

public struct Vector2
{
    public Vector2(float x, float y)
    {
    }
}

public class Texture2D : Object
{
    public int width, height;

    public Texture2D(int width, int height)
    {
        this.width = width;
        this.height = height;
    }

    public bool LoadImage(byte[] data)
    {
        if (data.Length < 24 || !data.Take(8).SequenceEqual(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }))
        {
            return false;
        }

        width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
        height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];

        return true;
    }
}

public class Sprite : Object
{
    public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new();
}

public static class GUILayout
{
    public static bool Toggle(bool value, string text) => value;
}
