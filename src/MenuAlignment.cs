/*
 * Nine anchor positions that Menu.SetMatrix uses to place each control.
 */
using UnityEngine;

public enum MenuAlignment
{
	MiddleLeft,
	MiddleCenter,
	MiddleRight,
	TopLeft,
	TopCenter,
	TopRight,
	BottomLeft,
	BottomCenter,
	BottomRight,
}
