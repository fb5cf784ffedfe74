/*
 * Runs an in-game pause menu with immediate-mode GUI. A top-left button toggles pause by freezing
 * time, muting audio and showing the cursor, and while paused a centred panel offers Continue,
 * Restart and Quit. Restart and Quit enable a camera fade, then load a scene two seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PauseMenu : MonoBehaviour {
	
	public string mainMenu;
	public GUISkin Pause;
	public GUISkin pausemenu;
	public Transform cam;
	public AudioClip select;
	public AudioClip back;
	
	public int x = 50;
	public int y ;
	public int width = 100;
	public int height = 100;
	
	private bool pauseEnabled;
	private bool loading;
	
	/// <summary>
	/// Time scale and listener volume are global, so they are reset here so that a scene never
	/// starts frozen or muted.
	/// </summary>
	public virtual void  Start (){
		pauseEnabled = false;
		Time.timeScale = 1;
		AudioListener.volume = 1;
		Screen.showCursor = false;
	}
	
	public virtual void  OnGUI (){
		GUI.skin = Pause;
		
		if (GUI.Button (new Rect (0,0,100,50), "")) {
			if(pauseEnabled){
				audio.PlayOneShot (back);
				pauseEnabled = false;
				Time.timeScale = 1;
				AudioListener.volume = 1;
				Screen.showCursor = false;
			}
			else if(pauseEnabled == false){
				pauseEnabled = true;
				audio.PlayOneShot (select);
				AudioListener.volume = 0;
				Time.timeScale = 0;
				Screen.showCursor = true;
			}
		}
		
		GUI.skin = pausemenu;
		
		if (pauseEnabled) {
			GUI.Box (new Rect(Screen.width/2-160,Screen.height/2-140,300,250), "");
			
			if (GUI.Button (new Rect(Screen.width/2-50,Screen.height/2-80,100,50), "Continue")) {
				pauseEnabled = false;
				audio.PlayOneShot (select);
				Time.timeScale = 1;
				AudioListener.volume = 1;
				Screen.showCursor = false;
			}
			
			if (GUI.Button (new Rect(Screen.width/2-50,Screen.height/2-15,100,50), "Restart") && !loading) {
				// This flag is never cleared in this class, so only the first Restart or Quit
				// click starts a load.
				loading = true;
				// WaitForSeconds counts scaled time, so at a time scale of zero the coroutine
				// would never reach the scene load.
				Time.timeScale = 1;
				AudioListener.volume = 1;
				audio.PlayOneShot (select);
				cam.GetComponent<fadeOut>().enabled = true;
				StartCoroutine(restart());
			}
					
			if (GUI.Button (new Rect(Screen.width/2-50,Screen.height/2+50,100,50), "Quit Game") && !loading) {
				loading = true;
				Time.timeScale = 1;
				AudioListener.volume = 1;
				audio.PlayOneShot (select);
				cam.GetComponent<fadeOut>().enabled = true;
				StartCoroutine(main ());
			}
		}
	}
	
		
	public virtual IEnumerator restart (){
		yield return new WaitForSeconds (2);
		Application.LoadLevel("Load");
	}
	
	public virtual IEnumerator main (){
		yield return new WaitForSeconds (2);
		Application.LoadLevel("Main");
	}
}
