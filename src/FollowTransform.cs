/*
 * Copies the target's position onto this object each frame and, when faceForward is set, its
 * forward direction too.
 */
using UnityEngine;

[System.Serializable]
public class FollowTransform : MonoBehaviour {
	public Transform targetTransform;
    public bool faceForward;
 
    private Transform thisTransform;
 
    public virtual void Start(){
        thisTransform = transform;
    }
 
    public virtual void Update () {
        thisTransform.position = targetTransform.position;
        if(faceForward){
            thisTransform.forward = targetTransform.forward;
        }
    }
}
