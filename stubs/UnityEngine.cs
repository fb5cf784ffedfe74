// A plain stand-in for the Unity engine, with only what the scripts call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	/// <summary>
	/// Imitates the Unity types the scripts call; sounds and scene loads only print, and coroutines
	/// advance only through UpdateCoroutines.
	/// </summary>
	public class GUISkin {}
	public class AudioClip { public string name; }
	public class AudioSource {
		public void  PlayOneShot (AudioClip clip){ System.Console.WriteLine ("plays " + clip.name); }
	}
	public record struct Rect (float x, float y, float width, float height);
	public record struct Color (float r, float g, float b, float a);

	public class Component {
		public bool enabled = true;
		public AudioSource audio = new ();
		public List<Component> components = new ();
		public T GetComponent<T> () where T : Component {
			foreach (var component in components)
				if (component is T found) return found;
			return null;
		}
	}
	public class Transform : Component {}
	public class MonoBehaviour : Component {
		private List<IEnumerator> routines = new ();
		public void  StartCoroutine (IEnumerator routine){ routines.Add (routine); }
		public void  UpdateCoroutines (){
			routines.RemoveAll (r => !(r.Current is WaitForSeconds wait && Time.time < wait.end) && !r.MoveNext ());
		}
	}
	public class WaitForSeconds {
		public float end;
		public WaitForSeconds (float seconds){ end = Time.time + seconds; }
	}

	/// <summary>
	/// Unlike Unity, timeScale starts at 0, not 1.
	/// </summary>
	public static class Time { public static float time, deltaTime, timeScale; }
	public static class AudioListener { public static float volume; }
	public static class Screen {
		public static int width = 800, height = 600;
		public static bool showCursor = true;
	}
	public static class Application {
		public static void  LoadLevel (string name){ System.Console.WriteLine ("loads " + name); }
	}
	public static class GUI {
		public static string clicked;
		public static GUISkin skin;
		public static Color color;
		public static void  Box (Rect position, string text){}
		public static bool Button (Rect position, string text){ return text == clicked; }
	}
}
