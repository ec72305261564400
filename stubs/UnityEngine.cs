// Stand-in for the Unity engine, the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine;

public class Object
{
    public string name;
}

public class AudioClip : Object
{
}

public class GameObject : Object
{
    public List<Component> components = new List<Component>();
    public Transform transform = new Transform();
    public Renderer renderer = new Renderer();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        this.components.Add(component);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;

    public Component GetComponent(Type type)
    {
        return this.gameObject.components.Find(type.IsInstanceOfType);
    }
}

public class MonoBehaviour : Component
{
    public IEnumerator coroutine;

    /// <summary>
    /// Stores the routine and runs it only to its first yield, as Unity also does. Unlike Unity,
    /// nothing resumes it afterwards, so later steps run only when a caller calls MoveNext, and no
    /// Coroutine is returned.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        this.coroutine = routine;
        routine.MoveNext();
    }
}

public struct Vector3
{
    public float x, y, z;
}

public struct Color
{
    public float r, g, b;
    public static Color red = new Color { r = 1 };
    public static Color green = new Color { g = 1 };

    public static Color Lerp(Color a, Color b, float t)
    {
        return new Color { r = a.r + (b.r - a.r) * t, g = a.g + (b.g - a.g) * t, b = a.b + (b.b - a.b) * t };
    }
}

public class Transform
{
    public Vector3 localScale;
}

public class Material
{
    public Color color;
}

public class Renderer
{
    public Material material = new Material();
}

public class Light : Component
{
    public float intensity;
    public Light light => (Light)this.GetComponent(typeof(Light));
}

public class Camera
{
    public static Camera main = new Camera();
    public float fieldOfView;
}

public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip)
    {
        Console.WriteLine("AudioSource plays " + clip.name);
    }
}

public enum FFTWindow
{
    Hanning
}

public class AudioListener
{
    public static float[] spectrum = new float[0];

    /// <summary>
    /// channel and window are ignored and the stored spectrum is copied unchanged, while Unity
    /// computes it from the audio that is playing.
    /// </summary>
    public static float[] GetSpectrumData(int numSamples, int channel, FFTWindow window)
    {
        float[] data = new float[numSamples];
        spectrum.CopyTo(data, 0);
        return data;
    }
}

public class WaitForSeconds
{
    /// <summary>
    /// seconds is ignored, so nothing waits, unlike Unity, which delays the coroutine by that much
    /// time.
    /// </summary>
    public WaitForSeconds(float seconds)
    {
    }
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

public static class Random
{
    public static float Range(float min, float max)
    {
        return min + System.Random.Shared.NextSingle() * (max - min);
    }

    public static int Range(int min, int max)
    {
        return System.Random.Shared.Next(min, max);
    }
}

public static class Mathf
{
    public static float Sqrt(float f)
    {
        return MathF.Sqrt(f);
    }

    public static float PingPong(float t, float length)
    {
        return length - MathF.Abs(MathF.Abs(t) % (2 * length) - length);
    }
}

public static class Resources
{
    public static Object[] LoadAll(string path)
    {
        string[] files = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources", path));
        Object[] assets = new Object[files.Length];
        for (int i = 0; i < files.Length; i++)
        {
            assets[i] = Path.GetExtension(files[i]) == ".wav" ? new AudioClip() : new Object();
            assets[i].name = Path.GetFileNameWithoutExtension(files[i]);
        }
        return assets;
    }
}
