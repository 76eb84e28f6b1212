// Remplaçant de Unity : seulement ce que src/ et example/ appellent
using System;
using System.Collections.Generic;

namespace UnityEngine;

/// <summary>
/// A minimal Unity imitation in which every GameObject built is appended to one shared static scene
/// list.
/// </summary>
public enum KeyCode { None, LeftArrow, RightArrow }
public record struct Vector2 (float x, float y);
public record struct Vector3 (float x, float y, float z);
public record struct Quaternion (float x, float y, float z, float w);
public static class Time { public static float deltaTime; }

public static class Input {
	public static IList<string> touches = []; // tenues, par nom
	public static bool GetKey (KeyCode touche) => touches.Contains(touche.ToString());
}

public static class Application {
	public static int loadedLevel;
	public static Action<int> chargeur;
	public static void LoadLevel (int niveau) => chargeur(niveau);
}

public class Object {
	public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) =>
		new GameObject(Array.ConvertAll(((GameObject)original).composants, c => (Component)c.MemberwiseClone())) { transform = new(position, rotation) };

	/// <summary>
	/// Destroy removes the object from the scene at once, unlike Unity, which destroys it after the
	/// current Update loop.
	/// </summary>
	public static void Destroy (Object objet) => GameObject.scene.Remove((GameObject)objet);
}

public class GameObject : Object {
	public static List<GameObject> scene = new();
	public string tag;
	public bool activeSelf = true;
	public Transform transform;
	public Rigidbody rigidbody = new();
	public Component[] composants;
	public GameObject gameObject => this;

	public GameObject (params Component[] composants) {
		this.composants = composants;
		foreach (var composant in composants)
			composant.gameObject = this;
		scene.Add(this);
	}

	public void SetActive (bool actif) => activeSelf = actif;
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;
	public Rigidbody rigidbody => gameObject.rigidbody;
}

public record struct Transform (Vector3 position, Quaternion rotation);
public class Rigidbody { public Vector3 velocity; }
public class Collider : Component;
public class MonoBehaviour : Component;
