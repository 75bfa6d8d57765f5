// A plain stand-in for the Unity engine: only what src/ and the example call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct Vector3(float x, float y, float z)
	{
		public float x = x, y = y, z = z;

		public static Vector3 right => new Vector3(1f, 0f, 0f);
		public static Vector3 up => new Vector3(0f, 1f, 0f);
		public static Vector3 forward => new Vector3(0f, 0f, 1f);
		public static Vector3 one => new Vector3(1f, 1f, 1f);

		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public override string ToString() => $"({this.x:0.###}, {this.y:0.###}, {this.z:0.###})";
	}

	public static class Mathf
	{
		public const float PI = MathF.PI;
		public static float Sin(float f) => MathF.Sin(f);
		public static float Cos(float f) => MathF.Cos(f);
		public static float Sqrt(float f) => MathF.Sqrt(f);
		public static float Log10(float f) => MathF.Log10(f);
		public static float Clamp01(float f) => Math.Clamp(f, 0f, 1f);
	}

	public static class Time
	{
		// Seconds since the start; the host sets it at each frame.
		public static float time;
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 localScale = Vector3.one;
		// A plain record of the degrees turned about each own axis; no rotation is composed.
		public Vector3 eulerAngles;

		public void Rotate(Vector3 axis, float angle) => this.eulerAngles = this.eulerAngles + axis * angle;
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => this.gameObject.transform;
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject
	{
		public Transform transform = new Transform();
		private List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			this.components.Add(component);
			return component;
		}

		public T[] GetComponents<T>() => this.components.OfType<T>().ToArray();
	}

	public class AudioSource : Component
	{
		// Played in a loop from time 0, 44100 a second, on one channel; silence at first.
		public float[] samples = { 0f };

		public void GetOutputData(float[] data, int channel)
		{
			int start = (int)(Time.time * 44100f);
			for (int i = 0; i < data.Length; i++)
			{
				data[i] = this.samples[(start + i) % this.samples.Length];
			}
		}
	}
}
