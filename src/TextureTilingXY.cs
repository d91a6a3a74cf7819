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
		float scaleX;
		Vector2 tiling;
		float scaleY;
		Vector2 tiling2;
		// Tiling follows world scale, e.g. a width of 3 gives 3 * 0.667 ≈ 2 repeats on X.
		scaleX = transform.lossyScale.x * ScaleToTiles;
		// Read back each time so the other tiling component keeps its value.
		tiling = GetComponent<UnityEngine.Renderer>().material.mainTextureScale;
		tiling.x = scaleX;
		GetComponent<UnityEngine.Renderer>().material.mainTextureScale = tiling;
		scaleY = transform.lossyScale.y * ScaleToTiles;
		tiling2 = GetComponent<UnityEngine.Renderer>().material.mainTextureScale;
		tiling2.y = scaleY;
		GetComponent<UnityEngine.Renderer>().material.mainTextureScale = tiling2;
	}

	public virtual void Main()
	{
	}
}
