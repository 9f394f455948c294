/*
 * Draws the logo centred within a 1280 by 720 area after Menu.SetMiddleCenterMatrix sets the GUI
 * matrix.
 */
using UnityEngine;

public class SplashLogo : MonoBehaviour
{
	public Texture2D Logo;
	private Rect Rect;
	public int width = 500;
	public int height = 211;

	// Use this for initialization
	void Start () {
        Rect.width = width;
        Rect.height = height;
        // With the default width of 500, x = (1280 - 500) / 2 = 390.
        Rect.x = (1280f - Rect.width) / 2;
        Rect.y = (720f - Rect.height) / 2;
	}
	
	void OnGUI () {
		Menu.SetMiddleCenterMatrix();	
		
		if(Logo != null)
		{
            GUI.DrawTexture(Rect, Logo);
		}
	}
}
