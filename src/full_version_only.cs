/*
 * Destroys this object at start when the saved "demo" value is 0, which is also what a missing key
 * reads as.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class full_version_only : MonoBehaviour
{
	public int demo;

	public virtual void Start()
	{
		demo = PlayerPrefs.GetInt("demo");
		if (demo == 0)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
