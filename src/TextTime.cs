/*
 * Destroys its own GameObject TimeLength seconds after Start; TimeLength defaults to five unless
 * set otherwise.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TextTime : MonoBehaviour
{
	public int TimeLength;
	
	public TextTime()
	{
		TimeLength = 5;
	}
	
	public virtual IEnumerator Start()
	{
		yield return
			new WaitForSeconds(TimeLength);
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public virtual void Main()
	{
	}
}
