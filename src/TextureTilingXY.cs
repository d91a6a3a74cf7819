/*
 * Sets the main texture tiling once at Start from the object's world scale times ScaleToTiles. X
 * scale drives U tiling and Y scale drives V tiling. For example, a scale of 3 gives 3 × 0.667 ≈ 2
 * tiles.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class TextureTilingXY : MonoBehaviour
{
	public float ScaleToTiles;

	public TextureTilingXY()
	{
		ScaleToTiles = 0.667f;
	}

	public virtual void Start()
	{
		float scaleX = transform.lossyScale.x * ScaleToTiles;
		Vector2 tiling = GetComponent<UnityEngine.Renderer>().material.mainTextureScale;
		tiling.x = scaleX;
		GetComponent<UnityEngine.Renderer>().material.mainTextureScale = tiling;
		float scaleY = transform.lossyScale.y * ScaleToTiles;
		Vector2 tiling2 = GetComponent<UnityEngine.Renderer>().material.mainTextureScale;
		tiling2.y = scaleY;
		GetComponent<UnityEngine.Renderer>().material.mainTextureScale = tiling2;
	}

	public virtual void Main()
	{
	}
}
