// The start: does the engine's part on the stand-in. It builds the scenes that the scripts name
// (MainMenu, Tutorial, Space1) from the game's own classes, runs the frames, feeds the clicks,
// keys, scroll wheel and contacts typed on standard input, and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Game {
	/// <summary>
	/// Maps each level name that Load accepts to the method that builds that scene. Each builder
	/// only constructs GameObjects, which add themselves to Engine.objects. A name missing here
	/// leaves the current scene in place.
	/// </summary>
	static Dictionary<string, Action> scenes = new Dictionary<string, Action> {
		{ "MainMenu", MainMenu },
		{ "Space1", Space1 },
		{ "Tutorial", Tutorial },
	};

	static void Main () {
		// Makes the float formats in Show and the int parse in "frames" use '.' and plain digits,
		// whatever the machine's locale is.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Load("MainMenu");
		string line;
		// Run's text already ends in a newline when there is any, and the commands that act return
		// "". Reading stops when ReadLine returns null at the end of input.
		while ((line = Console.ReadLine()) != null)
			Console.Write(Run(line));
	}

	/// <summary>Replaces the scene with the named one; the game's static state carries over.</summary>
	public static void Load (string level) {
		Action build;
		// The old scene is cleared only once the name is known, so a bad name prints to standard
		// error and play goes on in the current scene.
		if (!scenes.TryGetValue(level, out build)) {
			Console.Error.WriteLine("Level '" + level + "' couldn't be loaded because it has not been added to the build settings.");
			return;
		}
		// Only the object list is emptied. Script statics survive, and coroutines whose owner is
		// gone are dropped by the next Engine.Step.
		Engine.objects.Clear();
		build();
	}

	/// <summary>One frame, then the level that a script asked for in it.</summary>
	public static void Frame () {
		Engine.Step();
		// The request is read only after the whole Step, so the old scene finishes its frame
		// before it is replaced. It is reset before Load so that one request is handled once.
		string level = Application.levelToLoad;
		Application.levelToLoad = null;
		if (level != null)
			Load(level);
	}

	public static GameObject Find (string name) {
		// Returns the first object in scene order with exactly that name, or null. Copies made by
		// Instantiate carry a "(Clone)" suffix, so they must be named in full, for example
		// "Explosion(Clone)".
		return Engine.objects.Find(o => o.name == name);
	}

	/// <summary>Runs one typed command and returns what it prints.</summary>
	public static string Run (string line) {
		// Splits at the first space only, so "touch Nuke Earth" gives the word "touch" and the
		// argument "Nuke Earth". An empty line gives the word "", which no case matches, so it
		// falls through to the error.
		string[] words = line.Trim().Split(' ', 2);
		string arg = words.Length > 1 ? words[1].Trim() : "";
		// Looked up for every command. For "touch" the argument holds two names, so this lookup is
		// replaced further down.
		GameObject target = Find(arg);
		switch (words[0]) {
		case "frames":
			int count;
			// A count that is not a number is an error. Zero or a negative count runs no frame and
			// prints nothing.
			if (!int.TryParse(arg, out count))
				break;
			for (int i = 0; i < count; i++)
				Frame();
			return "";
		case "click":
			if (target == null)
				break;
			// OnMouseDown reaches every script on the object outside the frame loop. The one frame
			// that follows then sees its effects in Update. This frame also counts toward any
			// frame totals the caller keeps.
			target.SendMessage("OnMouseDown");
			Frame();
			return "";
		case "key":
			KeyCode key;
			if (!Enum.TryParse(arg, out key))
				break;
			// The key lasts for this one frame only, because Engine.Step resets Input.keyDown to
			// None at its end.
			Input.keyDown = key;
			Frame();
			return "";
		case "scroll":
			// Parses straight into Input.scrollWheel, and Step zeroes it after one frame. A failed
			// parse sets it to 0 and prints the error.
			if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out Input.scrollWheel))
				break;
			Frame();
			return "";
		case "touch":
			string[] names = arg.Split(' ');
			// Needs exactly two names. The first object's scripts receive OnTriggerEnter with the
			// second object's Collider, so "touch Nuke Earth" passes Earth's Collider to Nuke.
			GameObject other = names.Length == 2 ? Find(names[1]) : null;
			target = Find(names[0]);
			if (target == null || other == null || other.GetComponent<Collider>() == null)
				break;
			target.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
			Frame();
			return "";
		case "show":
			// Prints the labels from the last frame's OnGUI first, one per line, then one line per
			// object in scene order.
			return string.Concat(GUI.labels.Select(l => l + "\n")) + string.Concat(Engine.objects.Select(Show));
		}
		// Every break above lands here: an unknown word, a bad number or key, or a name that
		// matches no object.
		return "error: '" + line + "' is no command here (frames N, click NAME, key K, scroll V, touch A B, show) or names no object of the scene\n";
	}

	/// <summary>What a player sees of the object.</summary>
	static string Show (GameObject o) {
		List<string> seen = new List<string>();
		// SpriteRenderer is tested before Renderer because it derives from it, so a sprite shows
		// its alpha. Other components add nothing, and Transform is not in the component list.
		foreach (Component c in o.GetComponents<Component>()) {
			if (c is SpriteRenderer sprite)
				seen.Add("alpha " + sprite.color.a.ToString("0.00"));
			else if (c is Renderer renderer)
				seen.Add((renderer.enabled ? "shown" : "hidden") + (renderer.material.mainTexture == null ? "" : " texture " + renderer.material.mainTexture.name));
			else if (c is Light light)
				seen.Add("light " + light.intensity.ToString("0.00"));
			else if (c is ParticleSystem particles)
				seen.Add("emission " + (particles.enableEmission ? "on" : "off"));
			else if (c is TextMesh mesh)
				seen.Add("text \"" + mesh.text + "\"");
			else if (c is GUIText guiText)
				seen.Add("text \"" + guiText.text + "\" " + (guiText.enabled ? "shown" : "hidden"));
			else if (c is Camera camera)
				seen.Add("field of view " + camera.fieldOfView);
			else if (c is Rigidbody body)
				seen.Add("velocity " + body.velocity + " gravity " + (body.useGravity ? "on" : "off"));
		}
		// The transform is kept apart from the components, so it is added here, always last.
		seen.Add("rotation " + o.transform.eulerAngles + " position " + o.transform.position);
		return o.name + ": " + string.Join(", ", seen) + "\n";
	}

	static Texture[] Textures (string name, int count) {
		// Names the textures name0 up to name(count-1). For example, Textures("Earth", 9) gives
		// Earth0 to Earth8, and the texture names that Show prints reveal which one a script
		// picked.
		return Enumerable.Range(0, count).Select(i => new Texture { name = name + i }).ToArray();
	}

	static void MainMenu () {
		GameObject background = new GameObject("Background", typeof(SpriteRenderer), typeof(MenuBackground));
		MenuBackground fade = background.GetComponent<MenuBackground>();
		fade.bkg = background.GetComponent<SpriteRenderer>();
		// The background starts fully transparent. The menu test expects alpha still 0 after 60
		// frames and about 1 after 260.
		fade.bkg.color = new Color(1, 1, 1, 0);
		fade.AmountGrow = 0.01f;
		fade.Timer = 60;
		new GameObject("Play", typeof(MenuPlay));
		new GameObject("Tutorial", typeof(MenuTutorial));
	}

	static void Space1 () {
		GameObject camera = new GameObject("Main Camera", typeof(Camera), typeof(CameraZoom));
		// The tag is what Camera.main searches for. CameraZoom's bounds of 20 and 100 hold the
		// field of view that scrolling reaches.
		camera.tag = "MainCamera";
		camera.GetComponent<CameraZoom>().min = 20;
		camera.GetComponent<CameraZoom>().max = 100;
		new GameObject("GameData", typeof(GameData));
		new GameObject("Display", typeof(Display));
		// Earth's Collider is what "touch Nuke Earth" hands to the Nuke's scripts.
		GameObject earth = new GameObject("Earth", typeof(Renderer), typeof(Collider), typeof(EarthStuff));
		earth.tag = "HomePlanet";
		earth.GetComponent<EarthStuff>().textures = Textures("Earth", 9);
		new GameObject("Clouds", typeof(Renderer), typeof(Clouds)).GetComponent<Clouds>().textures = Textures("Clouds", 2);
		new GameObject("Thermometer", typeof(Renderer), typeof(Thermometer)).GetComponent<Thermometer>().textures = Textures("Thermometer", 3);
		GameObject moon = new GameObject("Moon", typeof(Renderer), typeof(FacesChange), typeof(KunaiRotation));
		moon.GetComponent<FacesChange>().textures = Textures("Moon", 3);
		moon.GetComponent<KunaiRotation>().ySpeed = 30;
		new GameObject("SunButton", typeof(SunButton));
		new GameObject("Sun", typeof(Light), typeof(SunButtonEmitter)).GetComponent<Light>().intensity = 0;
		new GameObject("Sunlight", typeof(Light), typeof(Sunlight));
		new GameObject("GodRays", typeof(ParticleSystem), typeof(GodRays));
		new GameObject("RainButton", typeof(RainButton));
		new GameObject("Rain", typeof(ParticleSystem), typeof(RainButtonEmitter), typeof(RainEvent));
		new GameObject("StormButton", typeof(StormButton));
		new GameObject("StormCloud", typeof(Renderer), typeof(StormEvent));
		new GameObject("StormRain", typeof(ParticleSystem), typeof(StormButtonEmitter));
		new GameObject("Lightning", typeof(ParticleSystem), typeof(LightningEffects));
		new GameObject("SolarStormButton", typeof(SolarStormButton));
		new GameObject("SolarStorm", typeof(Light), typeof(SolarStormEvent), typeof(ParticleSystem), typeof(SolarStormEmitter)).GetComponent<Light>().intensity = 0;
		new GameObject("OrganicExplosionButton", typeof(OrganicExplosionButton));
		new GameObject("TestButton", typeof(TestButtonButton));
		new GameObject("Rocket", typeof(Rocket01));
		// The explosion is a template for Nuke.spawnedObject. Once it is removed from the scene,
		// its scripts never run and Find cannot see it. Instantiate copies it and points the
		// copy's _lihgt at the copy's own Light.
		GameObject explosion = new GameObject("Explosion", typeof(Light), typeof(csLightControl), typeof(DestroyEffect));
		Engine.objects.Remove(explosion);
		explosion.GetComponent<Light>().intensity = 8;
		explosion.GetComponent<csLightControl>()._lihgt = explosion.GetComponent<Light>();
		GameObject nuke = new GameObject("Nuke", typeof(Rigidbody), typeof(Collider), typeof(MouseClick), typeof(Nuke));
		nuke.GetComponent<Rigidbody>().useGravity = false;
		nuke.GetComponent<Nuke>().spawnedObject = explosion;
		GameObject campfire = new GameObject("Campfire", typeof(Light), typeof(FireLightScript));
		FireLightScript fire = campfire.GetComponent<FireLightScript>();
		fire.fireLight = campfire.GetComponent<Light>();
		fire.HumanLvl01 = 10;
		fire.HumanLvl02 = 100;
		new GameObject("ExoPlanet", typeof(ExoPlanet));
		new GameObject("ExoplanetB", typeof(ExoplanetB));
		new GameObject("Messages", typeof(TextMesh), typeof(MessagesToGod));
		new GameObject("Messages2", typeof(GUIText), typeof(Messages2));
	}

	static void Tutorial () {
		// The tutorial is the whole Space1 scene with the hint text added on top.
		Space1();
		new GameObject("TutorialText", typeof(TextMesh), typeof(TutorialMessages), typeof(TutorialMessageClick));
	}
}
