/*
 * Sets the main texture tiling once at Start from the object's world scale times ScaleToTiles. X
 * scale drives U tiling and Z scale drives V tiling. For example, a Z scale of 6 gives about 4
 * tiles.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class TextureTilingXZ : MonoBehaviour
{
	public float ScaleToTiles;

	public TextureTilingXZ()
	{
		ScaleToTiles = 0.667f;
	}

	public virtual void Start()
	{
		float scaleX = transform.lossyScale.x * ScaleToTiles;
		Vector2 tiling = GetComponent<UnityEngine.Renderer>().material.mainTextureScale;
		tiling.x = scaleX;
		GetComponent<UnityEngine.Renderer>().material.mainTextureScale = tiling;
		float scaleZ = transform.lossyScale.z * ScaleToTiles;
		Vector2 tiling2 = GetComponent<UnityEngine.Renderer>().material.mainTextureScale;
		tiling2.y = scaleZ;
		GetComponent<UnityEngine.Renderer>().material.mainTextureScale = tiling2;
	}

	public virtual void Main()
	{
	}
}
