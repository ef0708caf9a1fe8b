// Plain stand-in for the Unity engine, which no registry serves: what the scripts, the start and the tests call,
// with a frame loop (RunFrame). It renders nothing.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Only scripts added through Instantiate land here and run, unlike Unity, where new
		/// GameObject().AddComponent alone makes a live script.
		/// </summary>
		public static readonly List<MonoBehaviour> scene = new();

		public static T Instantiate<T>(T original) where T : Component
		{
			var copy = (GameObject)original.gameObject.MemberwiseClone();
			copy.components = original.gameObject.components.ConvertAll(component =>
			{
				var clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				return clone;
			});
			scene.AddRange(copy.components.OfType<MonoBehaviour>());
			return (T)copy.components[original.gameObject.components.IndexOf(original)];
		}

		public static void Destroy(GameObject gameObject) => scene.RemoveAll(script => script.gameObject == gameObject);

		public static void RunFrame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach (var script in scene.ToArray())
			{
				if (!script.started)
				{
					script.started = true;
					script.routine = script.GetType().GetMethod("Start")?.Invoke(script, null) as IEnumerator;
				}
				// Steps once per frame whatever was yielded, unlike Unity, which honours waits
				// such as WaitForSeconds.
				script.routine?.MoveNext();
				script.GetType().GetMethod("Update")?.Invoke(script, null);
			}
		}
	}

	public class GameObject : Object
	{
		public List<Component> components = new();

		public GameObject() => AddComponent<Transform>();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => (Transform)gameObject.components[0];
	}

	public class Transform : Component
	{
		public Vector3 position, localScale = new(1, 1, 1);
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		internal IEnumerator routine;
	}

	public class GUIText : Component
	{
		public string text;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Random
	{
		public static float value => System.Random.Shared.NextSingle();
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

		public float sqrMagnitude => x * x + y * y + z * z;

		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	}
}
