/*
 * Draws a toggle bound to SoundManager's On flag and plays a click only when the user changes it.
 */
using UnityEngine;

public class OptionsSoundToggle : MenuControl
{
	public GUIStyle Style;
	public string Text;
	
	public override void Draw()
	{
		bool currState = SoundManager.Instance.On;
		bool newState = GUI.Toggle(Position, currState, Text, Style);

		if (currState != newState)
		{
			SoundManager.Instance.PlayClick();
		}
		
		SoundManager.Instance.On = newState;
	}
}
