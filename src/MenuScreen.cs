/*
 * Groups the MenuControl children of one screen under a parent Menu. It collects them on Awake,
 * initialises the enabled and active ones on Start, and shows, hides or draws them together. Draw
 * does nothing until Show sets Active.
 */
using UnityEngine;
using System.Collections.Generic;

public class MenuScreen : MonoBehaviour
{
	private Menu Menu;
    public bool Active; 
	
	[HideInInspector] public List<MenuControl> Controls = null;
		
	void Awake()
	{
		// The parent object must carry a Menu, since Draw reads its style and matrix.
		Menu = transform.parent.GetComponent<Menu>();
		Controls = new List<MenuControl>(GetComponentsInChildren<MenuControl>());
	}

    void Start() 
    {
		foreach (MenuControl c in Controls)
		{
			if (c.enabled && c.gameObject.activeInHierarchy) c.Init();
		}
    }

    void Update()
    {
		
    }
	
    public void Draw()
    {	
	    if (!Active) return;	
		Color startColor = GUI.color;
		// Every control is tinted with the menu's accent colour, and the old colour is restored
		// afterwards.
		GUI.color = Menu.MenuStyle.Accent;
		
		foreach (MenuControl c in Controls)
		{
		    if ((c.enabled) && (c.gameObject.activeInHierarchy))
			{
				Menu.SetMatrix(c.Alignment);
				c.Draw();
		    }
		}
		GUI.color = startColor;
    }
	
	public void Show()
	{
		Active = true;
		foreach (MenuControl c in Controls)
		{
			c.Show();
		}
	}
	
	public void Hide()
	{
		Active = false;
		foreach (MenuControl c in Controls)
		{
			c.Hide();
		}
	}
}
