// Stand-in for the Unity engine, with just what these scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public AudioSource audio => (AudioSource)gameObject.GetComponent("AudioSource");
	public Light light => (Light)gameObject.GetComponent("Light");
}

public class MonoBehaviour : Component {
}

public class Collider {
}

public class AudioClip {
}

public class Light : Component {
	public float intensity;
}

public class Renderer : Component {
	public float alpha;
}

public class AudioSource : Component {
	public AudioClip clip;
	public float volume = 1, pitch = 1;
	public bool loop, isPlaying;
	public void Play(ulong delay = 0) => isPlaying = true;
}

public class Transform : Component {
	public Transform parent;
	public Transform Find(string name) => GameObject.all.Find(o => o.transform.parent == this && o.name == name)?.transform;
}

public class GameObject {
	public static List<GameObject> all = new();
	public string name;
	public bool activeSelf = true;
	public Transform transform;
	List<Component> components = new();

	public GameObject(string name) {
		this.name = name;
		all.Add(this);
		transform = (Transform)AddComponent("Transform");
	}

	/// <summary>
	/// Checks only activeSelf, so children of inactive parents are still found; Unity skips objects
	/// inactive in the hierarchy.
	/// </summary>
	public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);

	public Component AddComponent(string type) {
		Component component = (Component)Activator.CreateInstance(Type.GetType("UnityEngine." + type) ?? Type.GetType(type));
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);

	public void SetActive(bool value) => activeSelf = value;

	/// <summary>
	/// A missing receiver is skipped silently, unlike Unity's default, which logs an error.
	/// </summary>
	public void SendMessage(string method, object value) => components.ForEach(component => component.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, new[] { value }));
}
