// A plain stand-in for the Unity engine: only what src/ calls.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
	public static implicit operator bool(Object o) => o is not null;

	/// <summary>
	/// Unlike Unity, which clones the original, this ignores it and returns the Transform of a new
	/// GameObject with a Rigidbody.
	/// </summary>
	public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object =>
		(T)(Object)new GameObject { transform = new() { position = position, rotation = rotation, rigidbody = new() } }.transform;
}

public class GameObject : Object
{
	public static List<GameObject> scene = new();
	public string tag;
	public Transform transform = new();
	public GameObject() => scene.Add(this);
	/// <summary>
	/// Gives null for an unknown tag, where Unity throws.
	/// </summary>
	public static GameObject FindWithTag(string tag) => scene.Find(o => o.tag == tag);
}

public class MonoBehaviour : Object { public Transform transform = new(); }

public class Transform : Object
{
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public Rigidbody rigidbody;
	public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
}

public class Rigidbody
{
	public Vector3 force;
	public void AddForce(Vector3 force) => this.force += force;
}

public static class QuaternionExtensions
{
	extension(Quaternion)
	{
		public static Quaternion LookRotation(Vector3 forward) =>
			Quaternion.CreateFromYawPitchRoll(MathF.Atan2(forward.X, forward.Z), -MathF.Asin(Vector3.Normalize(forward).Y), 0);
	}
}

public static class Time { public static float time, deltaTime; }

public enum Color { clear, red }

// No renderer: it keeps the last drawing.
public static class Gizmos
{
	public static Color color;
	public static Vector3 center;
	public static float radius;
	public static void DrawWireSphere(Vector3 center, float radius) => (Gizmos.center, Gizmos.radius) = (center, radius);
}
