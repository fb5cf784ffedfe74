using UnityEngine;

// Sits disabled on the camera; once enabled, darkens the screen over two seconds.
public class fadeOut : MonoBehaviour {
	
	private float alpha;
	
	public virtual void  OnGUI (){
		alpha = System.Math.Min (alpha + Time.deltaTime / 2, 1);
		GUI.color = new Color (0, 0, 0, alpha);
		GUI.Box (new Rect (0, 0, Screen.width, Screen.height), "");
	}
}
