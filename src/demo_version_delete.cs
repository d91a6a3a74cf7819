/*
 * Destroys this object at start when the saved "demo" value is 1.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class demo_version_delete : MonoBehaviour
{
	public int demo;

	public virtual void Start()
	{
		demo = PlayerPrefs.GetInt("demo");
		if (demo == 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
