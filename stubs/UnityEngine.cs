// Stand-in for the Unity engine and camera shake script, run on a bomb dropped on each argument.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
// Per argument, builds a bomb, calls its hooks by name and collides it with that tag.
new ShakeDemo();
new AudioSource();
foreach (var tag in args) {
	var bomb = new EmitterControl { emitet = new EllipsoidParticleEmitter(), BlastSound = [new AudioClip()] };
	bomb.SendMessage("OnEnable");
	bomb.SendMessage("Start");
	bomb.SendMessage("OnCollisionEnter", new Collision(new GameObject { tag = tag }));
}
public class ShakeDemo : MonoBehaviour { public void shakeOnce() => Console.WriteLine("shake"); }
namespace UnityEngine {
public class Object {
	static System.Collections.Generic.List<Object> objects = new();
	public GameObject gameObject;
	public Object() => objects.Add(this);
	public static implicit operator bool(Object self) => self != null;
	public static T FindObjectOfType<T>() => objects.OfType<T>().FirstOrDefault();
	public T GetComponent<T>() => FindObjectOfType<T>();
	public static void Destroy(Object self, float t) => Console.WriteLine($"destroy in {t}s");
	/// <summary>
	/// Runs the method at once, unlike Unity, which waits the delay.
	/// </summary>
	public void Invoke(string name, float t) { Console.WriteLine($"{name} in {t}s"); SendMessage(name); }
	public void SendMessage(string name, params object[] args) => GetType().GetTypeInfo().GetDeclaredMethod(name).Invoke(this, args);
}
public class MonoBehaviour : Object {}
public class GameObject : Object { public string tag; }
public class EllipsoidParticleEmitter : Object { public bool emit { set => Console.WriteLine(value ? "fire" : "smoke"); } }
public class AudioSource : Object { public void PlayOneShot(AudioClip clip) => Console.WriteLine("blast"); }
public class AudioClip : Object {}
public record Collision(GameObject gameObject);
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
}
