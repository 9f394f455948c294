/*
 * Draws every MenuScreen under this object each GUI frame, and fits a 1280x720 layout to the
 * screen by setting GUI.matrix.
 */
using UnityEngine;

public class Menu : MonoBehaviour
{
	public MenuStyle MenuStyle;

	void OnGUI()
	{
		foreach (MenuScreen s in GetComponentsInChildren<MenuScreen>()) s.Draw();
	}

	public static void SetMatrix(MenuAlignment alignment)
	{
		float scale = System.Math.Min(Screen.width / 1280f, Screen.height / 720f);
		// alignment % 3 takes none, half or all of the spare width: at 2560x1080 the scale is 1.5,
		// leaving 640, so x is 0, 320 or 640.
		float x = (Screen.width - 1280 * scale) * ((int)alignment % 3) / 2;
		float y = (Screen.height - 720 * scale) * new[] { 0.5f, 0, 1 }[(int)alignment / 3];
		GUI.matrix = Matrix4x4.TRS(new(x, y, 0), Quaternion.identity, new(scale, scale, 1));
	}

	public static void SetMiddleCenterMatrix() => SetMatrix(MenuAlignment.MiddleCenter);
}
