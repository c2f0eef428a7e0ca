// The Unity player's part: lays out the scene and plays the ride.
using UnityEngine;

public static class Ride {
	public static prehod Play () {
		// Paths must exist before the first Engine.Run, where each component's Start first runs.
		iTweenPath.paths["pot_dark"] = [new(0, 0, 5), new(0, 0, 100), new(50, 9, 200)];
		iTweenPath.paths["srake"] = [new(5, 20, 0), new(30, 20, 40)];
		new GameObject().AddComponent<destroySign>();
		new GameObject().AddComponent<moveSrake>();
		new GameObject().AddComponent<MoveSample>();
		// The tag lets FindWithTag find this controller later.
		var gc = new GameObject { tag = "GameController" }.AddComponent<GameController>();
		var p = (gc.cardboard = new GameObject()).AddComponent<prehod>();
		var light = p.Svetloba = new GameObject();
		light.AddComponent<Light>();
		light.AddComponent<Animator>();
		light.AddComponent<zasveti>();
		(p.levaCObjekt = new GameObject()).AddComponent<Camera>();
		p.novaMegla = new Color(0, 0.5f, 1);
		p.konecMegla = new Color(1, 0.5f, 0);
		// Engine.Run skips inactive objects when calling Start and Update.
		p.tunel1 = new GameObject { activeSelf = false };
		p.tunel2 = new GameObject { activeSelf = false };
		p.up = new GameObject();
		var sound = new GameObject();
		(p.srake = sound.AddComponent<AudioSource>()).Play();
		(p.gozd = sound.AddComponent<AudioSource>()).Play();
		p.jasa = sound.AddComponent<AudioSource>();
		// Run clears the key after each 0.1 s step, so space is down only in the first step.
		Input.key = "space";
		foreach (var name in new[] { "PrehodTrigger", "PrehodDva", "PrehodTri", "PrehodZadnji" }) {
			Engine.Run(30);
			// Each trigger follows another 30 simulated seconds; Call finds only a non-public
			// instance OnTriggerEnter.
			Engine.Call(p, "OnTriggerEnter", new GameObject(name).AddComponent<Collider>());
		}
		Engine.Run(16);
		return p;
	}

	static void Main () => Play();
}
