/*
 * Draws a fixed label whose GUIStyle is built once in Init from the menu's shared style. TextType
 * picks the font size and colour, a positive TextSize overrides that size, and an empty or null
 * text falls back to the object's name. Changing these fields later has no effect until Init runs
 * again.
 */
using UnityEngine;

[System.Serializable]
public enum TextType
{
	Text,
	Title,
	Specials,
}

public class MenuText : MenuControl
{
	[Multiline] public string text;
	public TextType TextType = TextType.Title;
	public TextAnchor alignment = TextAnchor.MiddleCenter;
	public int TextSize = 0;
	public Texture2D Background;
	
	private GUIStyle Style = new GUIStyle();
	
	public override void Init()
	{
		Style.alignment = alignment;
		Style.padding.left = 10;
		Style.padding.right = 10;
		Style.padding.top = 10;		
		Style.imagePosition = ImagePosition.TextOnly;		
		
		Style.font = Menu.MenuStyle.Font;
		if (TextType == TextType.Title)
		{
			Style.fontSize = Menu.MenuStyle.TitleSize;
			Style.normal.textColor = Menu.MenuStyle.TitleColor;
		}
		else if (TextType == TextType.Specials)
		{
			Style.fontSize = Menu.MenuStyle.SpecialSize;
			Style.normal.textColor = Menu.MenuStyle.SpecialColor;
		}
		else
		{
			Style.fontSize = Menu.MenuStyle.TextSize;
			Style.normal.textColor = Menu.MenuStyle.TextColor;	
		}
		// Zero or a negative value keeps the size chosen by TextType, while a value such as 24
		// replaces it.
		if (TextSize > 0) Style.fontSize = TextSize;
		
		if ((text == null) || (text.Length == 0)) text = gameObject.name;
		if (Background != null)
		{
			Style.normal.background = Background;
		}
	}
	
	public override void Draw()
	{
		GUI.Label(Position, text, Style);
	}
}
