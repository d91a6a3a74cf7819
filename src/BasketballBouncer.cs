/*
 * When the character controller hits a Basketball-tagged object, it pushes the object named Ball
 * upward.
 */
using UnityEngine;

[System.Serializable]
public class BasketballBouncer : MonoBehaviour {
	public void OnControllerColliderHit(ControllerColliderHit hit){
		if(hit.gameObject.tag == "Basketball")
				GameObject.Find("Ball").GetComponent<Rigidbody>().AddForce(Vector3.up * 2);	
	}
}
