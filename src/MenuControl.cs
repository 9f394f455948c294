/*
 * Base for menu controls: a layout rect and alignment, optional Init, Show and Hide hooks, and a
 * required Draw.
 */
using UnityEngine;

public abstract class MenuControl : MonoBehaviour
{
	public Rect Position;
	public MenuAlignment Alignment;

	/// <summary>
	/// Walks the parent chain on every access.
	/// </summary>
	protected Menu Menu => GetComponentInParent<Menu>();

	public virtual void Init()
	{
	}

	public virtual void Show()
	{
	}

	public virtual void Hide()
	{
	}

	public abstract void Draw();
}
