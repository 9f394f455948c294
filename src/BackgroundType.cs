/*
 * Names the kinds of background a menu control can be drawn with.
 */
using UnityEngine;

[System.Serializable]
public enum BackgroundType
{
	NoBackground,
	NormalBackground,
	LevelBackground,
	CustomBackground,
	PlayBackground,
}
