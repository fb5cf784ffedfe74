// The one short example that does the engine's part for one scene: makes it, calls Start,
// then for each line read runs a frame, one second long, that clicks the button of that text.
using UnityEngine;

public class Program {
	public static void  Main (){
		var fade = new fadeOut { enabled = false };
		var cam = new Transform ();
		cam.components.Add (fade);
		var menu = new PauseMenu { select = new AudioClip { name = "select" }, back = new AudioClip { name = "back" }, cam = cam };
		menu.Start ();
		string line;
		while ((line = System.Console.ReadLine ()) != null) {
			GUI.clicked = line;
			Time.deltaTime = Time.timeScale;
			Time.time += Time.deltaTime;
			menu.OnGUI ();
			if (fade.enabled) fade.OnGUI ();
			menu.UpdateCoroutines ();
			System.Console.WriteLine ($"timeScale {Time.timeScale} volume {AudioListener.volume} cursor {Screen.showCursor} fade {GUI.color.a}");
		}
	}
}
