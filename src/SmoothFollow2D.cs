/*
 * Eases this object toward the target on x and y over roughly smoothTime seconds, leaving z as it
 * is.
 */
using UnityEngine;

[System.Serializable]
public class Boundary {
    public Vector2 min = Vector2.zero;
    public Vector2 max = Vector2.zero;
}

[System.Serializable]
public class SmoothFollow2D : MonoBehaviour {
	public Transform target;
	public float smoothTime = 0.3f;
	
	private Transform thisTransform;
	private Vector2 velocity;
	
	// Use this for initialization
	public virtual void Start(){
		thisTransform = transform;
	}
	
		public virtual void Update(){
		// SmoothDamp updates each axis's velocity by ref, and the field keeps it between frames so
		// the easing carries on smoothly.
		float posX = Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
		thisTransform.position = new Vector3(posX, thisTransform.position.y, thisTransform.position.z);
		float posY = Mathf.SmoothDamp(thisTransform.position.y, target.position.y, ref velocity.y, smoothTime);
		thisTransform.position = new Vector3(thisTransform.position.x, posY, thisTransform.position.z);
	}
}
