/*
 * Keeps Obj hidden from Start onward and shows it only while the mouse pointer is over this
 * object's collider.
 */
using System;
using UnityEngine;

[Serializable]
public class EvvoLinText : MonoBehaviour
{
	public GameObject Obj;
	public EvvoLinText() {
	}
	
	public virtual void Start()
	{
		Obj.SetActive(false);
	}
	
	public virtual void OnMouseEnter()
	{
		Obj.SetActive(true);
	}
	
	public virtual void OnMouseExit()
	{
		Obj.SetActive(false);
	}
	
	public virtual void Main()
	{
	}
}
