/*
 * A text-free button that opens Url when clicked, drawn only with the background that Init picks.
 */
using UnityEngine;

public class MenuMoreGamesButton : MenuControl
{
	public string Url;
	public BackgroundType Background;
	public Texture2D CustomBackground;

	private GUIStyle Style = new();

	public override void Init()
	{
		// Init must run before Draw, or the style keeps a null background.
		Style.normal.background = Background == BackgroundType.CustomBackground ? CustomBackground : null;
	}

	public override void Draw()
	{
		if (GUI.Button(Position, "", Style)) Application.OpenURL(Url);
	}
}
