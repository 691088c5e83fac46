// Stands in for the Unity engine, which cannot run here: what this project calls and the engine fills in.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		// As the engine runs Update each frame.
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class Texture2D
	{
	}

	public class PropertyAttribute : Attribute
	{
	}

	public struct Vector2
	{
		public float x, y;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	// A plain camera at the origin looking along +z, one world unit a pixel.
	public class Camera
	{
		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray { origin = position };
		}
	}

	public enum TouchPhase
	{
		Began,
		Ended
	}

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static List<Touch> touches = new List<Touch>();

		public static int touchCount
		{
			get { return touches.Count; }
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}
	}

	// A scene object with a box collider.
	public class Transform
	{
		public string name;
		public Vector3 position, size;
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		public static List<Transform> colliders = new List<Transform>();

		// The camera's rays run along +z: a ray hits the first box that holds its x and y.
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit { transform = colliders.Find(c => Math.Abs(ray.origin.x - c.position.x) <= c.size.x / 2 && Math.Abs(ray.origin.y - c.position.y) <= c.size.y / 2) };
			return hit.transform != null;
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Console.WriteLine("LoadLevel " + name);
		}

		public static void Quit()
		{
			Console.WriteLine("Quit");
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}
}
