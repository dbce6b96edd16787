// Stand-in for the Unity engine: what src/ uses, and AddComponent and SendMessage to play the engine.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public static implicit operator bool(Object o) => o != null;
}

public class GameObject : Object {
	public bool activeSelf = true;
	public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
}

public class Component : Object {
	public GameObject gameObject;
	public string tag;
}

public class MonoBehaviour : Component {
	public static void print(object message) => Console.WriteLine(message);
	public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

	// Runs the routine up to its first wait, and on from each wait once it has passed.
	public async void StartCoroutine(IEnumerator routine)
	{
		while (routine.MoveNext())
			if (routine.Current is WaitForSeconds wait)
				await Task.Delay(TimeSpan.FromSeconds(wait.seconds));
	}
}

public class WaitForSeconds(float seconds) {
	public float seconds = seconds;
}

public struct Vector2(float x, float y) {
	public float x = x, y = y;
	public static Vector2 zero => default;
}

public enum TouchPhase { Began, Moved }

public struct Touch {
	public Vector2 position;
	public TouchPhase phase;
}

public static class Input {
	public static List<Touch> touches = new();
	public static int touchCount => touches.Count;
	public static Touch GetTouch(int index) => touches[index];
}

public class Camera {
	public static Camera main = new();
	// One screen pixel is one world unit.
	public Vector2 ScreenToWorldPoint(Vector2 position) => position;
}

public class Collider2D : Component {
	public static List<Collider2D> all = new();
	public Vector2 min, max;
	public Collider2D() => all.Add(this);
}

public struct RaycastHit2D {
	public Collider2D collider;
}

public static class Physics2D {
	// The point test of a zero direction: the collider whose box holds the point.
	public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => new() { collider = Collider2D.all.Find(c => c.min.x <= origin.x && origin.x <= c.max.x && c.min.y <= origin.y && origin.y <= c.max.y) };
}

public static class QualitySettings {
	public static int vSyncCount = 1;
}

public static class Application {
	public static int targetFrameRate = -1;
}
