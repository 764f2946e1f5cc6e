// Stand-in for Unity: what the scripts call; no frames, nothing drawn.
using System;
using System.Collections.Generic;
namespace UnityEngine;
public class GameObject {
    public GameObject parent;
    private List<Component> components = new ();
    public T AddComponent<T> () where T : Component, new () {
        T component = new T { gameObject = this };
        components.Add (component);
        return component;
    }
    public T GetComponent<T> () where T : Component { return components.Find (c => c is T) as T; }
    public T GetComponentInParent<T> () where T : Component { return GetComponent<T> () ?? parent?.GetComponentInParent<T> (); }
}
public class Component {
    public GameObject gameObject;
    public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
    public T GetComponentInParent<T> () where T : Component { return gameObject.GetComponentInParent<T> (); }
}
/// <summary>
/// Runs the whole coroutine at once and ignores what it yields, unlike Unity, which resumes it over
/// later frames.
/// </summary>
public class MonoBehaviour : Component { public void StartCoroutine (System.Collections.IEnumerator routine) { while (routine.MoveNext ()) { } } }
public class RectTransform : Component { public Vector2 sizeDelta, offsetMin; }
public class Canvas : Component { public bool enabled = true; }
public class Camera : Component { public static Camera main; }
public class AudioSource : Component { public void Play () { Console.WriteLine ("AudioSource: played"); } }
public record struct Vector2 (float x, float y);
public record struct Rect (float x, float y, float width, float height);
public record WaitForSeconds (float seconds);
public class WaitForEndOfFrame { }
public static class Screen { public static int width, height; }
public static class Mathf { public static int FloorToInt (float f) { return (int) Math.Floor (f); } }
public static class Application { public static string persistentDataPath = "."; }
public class Texture2D (int width, int height) {
    public int width = width, height = height;
    public Rect readRect;
    /// <summary>
    /// Only records the source rectangle, unlike Unity, which copies those screen pixels into the
    /// texture.
    /// </summary>
    public void ReadPixels (Rect source, int destX, int destY) { readRect = source; }
    public void Apply () { }
}
public static class ImageConversion {
    public static byte[] EncodeToPNG (Texture2D tex) { return BigGustave.PngBuilder.Create (tex.width, tex.height, false).Save (); }
}
