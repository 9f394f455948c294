// A plain stand-in for Unity: only what src/ and example/ call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.Console;

namespace UnityEngine;

public class HideInInspectorAttribute : System.Attribute { }
public class MultilineAttribute : System.Attribute { }
public enum TextAnchor { MiddleCenter }
public enum ImagePosition { TextOnly }
public record struct Rect(float x, float y, float width, float height);
public record struct Color(float r, float g, float b, float a = 1);
public record struct Vector3(float x, float y, float z);
public enum Quaternion { identity }
public record struct Matrix4x4(Vector3 translation, Vector3 scale)
{
	/// <summary>
	/// Rotation is dropped in this stub; Unity's TRS applies it.
	/// </summary>
	public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale) => new(position, scale);
}
public class Object { public string name; }
public class Texture2D : Object { }
public class Font : Object { }
public struct RectOffset { public int left, right, top; }
public struct GUIStyleState { public Color textColor; public Texture2D background; }
public class GUIStyle
{
	public TextAnchor alignment;
	public ImagePosition imagePosition;
	public RectOffset padding;
	public Font font;
	public int fontSize;
	public GUIStyleState normal;
}

/// <summary>
/// These are writable fields defaulting to 1280x720 in this stub; in Unity, Screen.width and
/// Screen.height are read-only.
/// </summary>
public static class Screen { public static int width = 1280, height = 720; }
public static class Application
{
	public static void LoadLevel(string name) => WriteLine("LoadLevel " + name);
	public static void OpenURL(string url) => WriteLine("OpenURL " + url);
}

public static class GUI
{
	public static Color color = new(1, 1, 1);
	public static Matrix4x4 matrix = new(default, new(1, 1, 1));
	public static Rect? click;

	static bool Draw(string shows, Rect position)
	{
		WriteLine($"{shows} {position} {matrix} {color}");
		// A click here is only GUI.click equal to the unscaled rect passed in, whereas Unity reads
		// real input events through the current GUI matrix.
		return click == position;
	}
	public static void Label(Rect position, string text, GUIStyle style) => Draw($"Label {text} {style.fontSize} {style.normal.textColor}", position);
	public static void DrawTexture(Rect position, Texture2D image) => Draw("DrawTexture " + image.name, position);
	public static bool Toggle(Rect position, bool value, string text, GUIStyle style) => Draw($"Toggle {text} {value}", position) != value;
	public static bool Button(Rect position, string text, GUIStyle style) => Draw("Button " + style.normal.background?.name, position);
}

public class GameObject : Object
{
	public Transform transform;
	public bool activeInHierarchy = true;
	internal List<Component> components = new();
	List<GameObject> children = new();

	public GameObject(string name, Transform parent = null)
	{
		this.name = name;
		transform = AddComponent<Transform>();
		transform.parent = parent;
		parent?.gameObject.children.Add(this);
	}
	public T AddComponent<T>() where T : Component, new()
	{
		T component = new() { gameObject = this };
		components.Add(component);
		return component;
	}
	public T[] GetComponentsInChildren<T>() => components.OfType<T>().Concat(children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
	public void BroadcastMessage(string methodName)
	{
		foreach (MonoBehaviour m in GetComponentsInChildren<MonoBehaviour>())
			m.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(m, null);
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
	public T GetComponentInParent<T>() where T : class => GetComponent<T>() ?? transform.parent?.GetComponentInParent<T>();
}
public class Transform : Component { public Transform parent; }
public class Behaviour : Component { public bool enabled = true; }
public class AudioSource : Behaviour { public void Play() => WriteLine("Play " + gameObject.name); }
public class MonoBehaviour : Behaviour
{
	public void StartCoroutine(IEnumerator routine)
	{
		// This stub runs the whole coroutine at once, blocking the thread through each
		// WaitForSeconds, while Unity resumes it across frames.
		while (routine.MoveNext())
			if (routine.Current is WaitForSeconds wait) System.Threading.Thread.Sleep((int)(wait.seconds * 1000));
	}
}
public record WaitForSeconds(float seconds);
