/*
 * Stands in for the engine from the command line. With menu, it adds Menucontrolller, sends Start,
 * prints the stored mm and sends each further argument as a button. With car, it builds renderer
 * parts under a car, turns it, adds RCC_CameraConfig and prints its distance and height, then
 * prints the new RCC_Camera's values after SetCameraSettings. Bad car input makes Car return
 * false, so Main prints the usage line.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Does the engine's part for the two scripts: creates the objects, runs Awake and Start, clicks buttons.
/// </summary>
public static class Program {

	public static void Main(string[] args) {
		// Invariant culture makes TryParse read 1.5 with a dot on any machine.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		if (args.Length > 0 && args[0] == "menu")
			Menu(args[1..]);
		else if (!(args.Length > 1 && args[0] == "car" && Car(args[1], args[2..])))
			Console.WriteLine("usage: menu BUTTON... | car YAW KIND:X,Y,Z... (KIND: mesh, trail or particles)");
	}

	static void Menu(string[] buttons) {
		GameObject menu = new GameObject("menu");
		menu.AddComponent<Menucontrolller>();
		menu.SendMessage("Start");
		Console.WriteLine("mm: " + PlayerPrefs.GetInt("mm"));
		foreach (string button in buttons) {
			Console.WriteLine("click " + button);
			menu.SendMessage(button);
		}
	}

	static bool Car(string yaw, string[] parts) {
		GameObject car = new GameObject("car");
		foreach (string part in parts) {
			// mesh:2,1.5,4 splits into mesh, 2, 1.5 and 4, which makes a 2×1.5×4 box centred on
			// the part.
			string[] words = part.Split(':', ',');
			GameObject child = new GameObject(words[0]);
			child.transform.parent = car.transform;
			Renderer renderer = words[0] switch {
				"mesh" => child.AddComponent<MeshRenderer>(),
				"trail" => child.AddComponent<TrailRenderer>(),
				"particles" => child.AddComponent<ParticleSystemRenderer>(),
				_ => null
			};
			if (!renderer || words.Length != 4 || !float.TryParse(words[1], out float x) || !float.TryParse(words[2], out float y) || !float.TryParse(words[3], out float z))
				return false;
			renderer.localBounds = new Bounds(new Vector3(0, 0, 0), new Vector3(x, y, z));
		}
		if (!float.TryParse(yaw, out float angle))
			return false;
		car.transform.rotation = Quaternion.Euler(0, angle, 0);
		// AddComponent runs Awake at once, so the parts and the yaw are set before it.
		RCC_CameraConfig config = car.AddComponent<RCC_CameraConfig>();
		Console.WriteLine("distance: " + config.distance + " height: " + config.height);
		RCC_Camera camera = new GameObject("camera").AddComponent<RCC_Camera>();
		config.SetCameraSettings();
		Console.WriteLine("camera: " + camera.TPSDistance + " " + camera.TPSHeight);
		return true;
	}

}
