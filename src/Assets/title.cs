/*
 * Draws a Start Game button near the screen center on each GUI pass and loads level1 when it is
 * clicked.
 */
using UnityEngine;

[System.Serializable]
public class title : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}

	public void  OnGUI (){
		GUILayout.BeginArea (new Rect (0, 0, Screen.width, Screen.height));
		StartPrompt ();
		GUILayout.EndArea ();
	}

	public void  StartPrompt (){
		
		int width = 400;
		int height = 400;

		float centerX = Screen.width / 2;
		float centerY = Screen.height / 2;

		int halfWidth = width / 2;
		int halfHeight = height / 2;

		GUI.BeginGroup (new Rect (centerX - halfWidth, centerY - halfHeight, width, height));
		
		int buttonWidth = 100;
		int buttonHeight = 20;
		// The button's y is (200 - 10) / 0.7, about 271.4, so it sits below the middle of the
		// 400-pixel group.
		if (GUI.Button (new Rect (halfWidth - (buttonWidth / 2), (halfHeight - (buttonHeight / 2))/0.7f , buttonWidth, buttonHeight), "Start Game"))
			Application.LoadLevel ("level1");
		GUI.EndGroup ();
	}
}
