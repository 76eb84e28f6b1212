// Exemple : le moteur, une frame par ligne lue
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Runs a console game loop where each input line is one frame: its space-separated words are both
/// held key names and tags of objects the saucer touches. Charger rebuilds the scene, and Envoyer
/// calls a named non-public method on every component of active objects, running Start once per
/// component. Each frame ends with a line giving the saucer's x speed, the active object count and
/// any end states.
/// </summary>
class Game {
	static move soucoupe;
	static HashSet<Component> demarres = new();

	// le niveau, comme la scène le contiendrait
	static void Charger (int niveau) {
		GameObject.scene.Clear();
		new GameObject(new deplacement_terrain()) { tag = "terrain" };
		new GameObject { tag = "victory" };
		new GameObject(soucoupe = new move {
			touch_gauche = KeyCode.LeftArrow, touch_droite = KeyCode.RightArrow, vitesse = 10, rotation_move = 1,
			arc_en_ciel = new GameObject(new deplacement_terrain { limiteVie = 1 }) { activeSelf = false },
			gameOver = new GameOver(), victory = new GameOver()
		});
		// Envoyer skips inactive objects, so these end screens get no calls until something
		// activates them.
		new GameObject(soucoupe.gameOver) { activeSelf = false };
		new GameObject(soucoupe.victory) { activeSelf = false };
	}

	// appel par nom, Start une seule fois
	static void Envoyer (string methode, params object[] arguments) {
		// ToList copies the scene first, so calls that add or remove objects don't break the loop.
		foreach (var objet in GameObject.scene.ToList())
			foreach (var script in objet.activeSelf ? objet.composants : [])
				if (methode != "Start" || demarres.Add(script))
					script.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, arguments);
	}

	static void Main () {
		Time.deltaTime = 0.1f;
		Application.chargeur = Charger;
		Charger(0);
		while (Console.ReadLine() is string ligne) {
			var mots = ligne.Split(' ');
			Input.touches = mots;
			// contacts de la soucoupe
			foreach (var objet in GameObject.scene.Where(o => mots.Contains(o.tag)).ToList())
				Envoyer("OnTriggerEnter", new Collider { gameObject = objet });
			Envoyer("Start");
			Envoyer("Update");
			Console.WriteLine($"speed {soucoupe.rigidbody.velocity.x}, objects {GameObject.scene.Count(o => o.activeSelf)}"
				+ (soucoupe.gameOver.gameObject.activeSelf ? ", game over" : "") + (soucoupe.victory.gameObject.activeSelf ? ", victory" : ""));
		}
	}
}
