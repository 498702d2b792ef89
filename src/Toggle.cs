/*
 * Pressing E switches the Renderers on this object and its children between drawn and hidden, with
 * isVisible recording the current state, which starts as visible.
 */
using System;
using UnityEngine;

[Serializable]
public class Toggle : MonoBehaviour
{
	public bool isVisible;
	
	public Toggle()
	{
		isVisible = true;
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (Input.GetKeyDown("e"))
		{
			if (isVisible)
			{
				ToggleVisibility(false);
				isVisible = false;
			}
			else
			{
				ToggleVisibility(true);
				isVisible = true;
			}
		}
	}
	
	public virtual void ToggleVisibility(bool toggle)
	{
		Renderer[] renderers;
		renderers = gameObject.GetComponentsInChildren<Renderer>();
		Renderer renderer;
		// The renderer list is fetched on every call, so renderers added after an earlier toggle
		// are included in the next one.
		for (int i = 0, len = renderers.Length; i < len; i++)
		{
			renderer = renderers[i];
			if (toggle)
			{
				renderer.enabled = true;
			}
			else
			{
				renderer.enabled = false;
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
