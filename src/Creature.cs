/*
 * Gives the creature a random colour on its four child renderers and makes it seek the object
 * named POU. Each frame it starts a blink coroutine and an action-picking coroutine, and each
 * one's own flag keeps only one instance running at a time. Action 1, or standing past z -7, moves
 * it toward the target, and falling below y -5 lifts it back up.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Creature : MonoBehaviour {
	public GameObject LeftEye;
	public GameObject RightEye;
	public Transform Shit1;
	public Transform Shit2;
	public Transform Shit3;
	public Transform Shit4;
	public bool one = true;
	public int AiEnabled =1;
	public int whatToDo;
	public int one_jump;
	public Transform target;
	public float activate = 20;
	public float moveSpeed = 1.5f;
	public float rotationSpeed = 1.5f;
	public Vector4 color;
	public Transform myTransform;
	public int activate_far = 5;
	
	public virtual void Awake() {
		myTransform = transform;
		// Alpha is 0, and each of red, green and blue is drawn from 0 to 1; the same colour goes
		// to all four parts below.
		color = new Vector4(Random.Range(0f,1),Random.Range(0f,1),Random.Range(0f,1),0);
		Shit1.GetComponent<Renderer>().material.color = color;
		Shit2.GetComponent<Renderer>().material.color = color;
		Shit3.GetComponent<Renderer>().material.color = color;
		Shit4.GetComponent<Renderer>().material.color = color;

	}
	
	public virtual void Start() {
		// Throws if no object named POU exists, since transform is read from the Find result.
		target = GameObject.Find("POU").transform;
		moveSpeed =Random.Range(0.1f,2f);
		// The cast truncates, so a draw of 7.8 gives 7.
		activate_far = (int)Random.Range(3f,10f);
	}
	
	public virtual void Update () {
		// Both coroutines are started every frame, and the extra starts end at once. This works
		// because each clears its flag before its first yield.
		StartCoroutine(BlinkEyes());
		shit_fall_down();
		StartCoroutine(ChooseRandomAction());
		if (whatToDo ==1)
		Idzie();
	}
	public virtual void shit_fall_down() {
		// Zeroes the z rotation so the body stays upright on that axis.
		myTransform.transform.eulerAngles = new Vector3(myTransform.transform.eulerAngles.x, myTransform.transform.eulerAngles.y , 0); 
		if ((myTransform.position.z <= -7) && (myTransform.position.y >= -5))
		Idzie();
		// A body below y -5 is raised 4.1 units, for example from -5.5 to -1.4.
		if (myTransform.position.y < -5) {
			float tempY = myTransform.position.y + 4.1f;
			Vector3 tempPosition = myTransform.position;
			tempPosition.y = tempY;
			myTransform.position = tempPosition;
		}
	}
	
	public virtual IEnumerator BlinkEyes() {
		if (one == true) {
			one = false;
			// Halving and later doubling the current y scale restores it, for example 1 to 0.5 and
			// back to 1, unless something else scales the eye in between.
			float half = LeftEye.transform.localScale.y / 2;
			Vector3 tempScale = LeftEye.transform.localScale;
			tempScale.y = half;
			LeftEye.transform.localScale = tempScale;
			float half2 = RightEye.transform.localScale.y / 2;
			Vector3 tempScale2 = RightEye.transform.localScale;
			tempScale2.y = half2;
			RightEye.transform.localScale = tempScale2;
			
			
			yield return new WaitForSeconds(0.2f);
			float org = LeftEye.transform.localScale.y *2;
			Vector3 tempScale3 = LeftEye.transform.localScale;
			tempScale3.y = org;
			LeftEye.transform.localScale = tempScale3;
			float org2 = RightEye.transform.localScale.y *2;
			Vector3 tempScale4 = RightEye.transform.localScale;
			tempScale4.y = org2;
			RightEye.transform.localScale = tempScale4;
			// The flag reopens only after a random 0.9 to 2.5 seconds, which spaces the blinks.
			yield return new WaitForSeconds(Random.Range(0.9f,2.5f));
			one = true;
		}
	}
	public virtual IEnumerator Jump() {
		
		// one_jump blocks a second upward push of 900 for one second.
		if (one_jump == 0) {
			one_jump = 1;
			GetComponent<Rigidbody>().AddForce (0, 900, 0, ForceMode.Force);
			yield return new WaitForSeconds(1);
			one_jump = 0;
			
		}
	}
	public virtual void Idzie() {
		//move towards the target
		float dist = Vector3.Distance(target.position, myTransform.position);  
		
		// Movement stops once within 1 + moveSpeed units. Each frame covers moveSpeed*deltaTime of
		// the remaining gap, for example 2% at speed 1 and 0.02 s.
		if (dist > (1 + moveSpeed)) {
			transform.position = Vector3.Lerp(myTransform.position, target.position, moveSpeed*Time.deltaTime);
		}
	}
	
	public virtual IEnumerator ChooseRandomAction() {
		if (AiEnabled == 1) {
			AiEnabled = 0;
			// The integer Range excludes its max, so this gives 0 to 4 and action 1 comes up one
			// time in five.
			whatToDo = Random.Range(0,5);
			yield return new WaitForSeconds(Random.Range(0.3f,3.5f));
			whatToDo = 0;
			// The integer overload again gives a 2, 3 or 4 second rest with whatToDo at 0 before
			// the next pick.
			yield return new WaitForSeconds(Random.Range(2,5));
			AiEnabled = 1;
		}
	}
	
}
