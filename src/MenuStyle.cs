/*
 * A serializable set of font, accent, and size and colour pairs for three text roles.
 */
using UnityEngine;

[System.Serializable]
public class MenuStyle
{
	public Font Font;
	public Color Accent;
	public int TitleSize;
	public Color TitleColor;
	public int TextSize;
	public Color TextColor;
	public int SpecialSize;
	public Color SpecialColor;
}
