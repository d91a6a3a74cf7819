/*
 * Gives four parts one shared random colour at Awake. It then blinks the eyes repeatedly by
 * halving their Y scale for 0.2 seconds and doubling it back, with a random 0.3–1.5 second gap
 * between blinks. Blinking happens only on devices that report more than one processor. The one
 * flag keeps each blink from overlapping the next, even though Update starts Blink every frame.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using System.Collections;

[Serializable]
public class RandomColorEyeBlinker : MonoBehaviour
{
	public GameObject LeftEye;

	public GameObject RightEye;

	public Transform Shit1;

	public Transform Shit2;

	public Transform Shit3;

	public Transform Shit4;

	public bool one;

	public int cores;

	public Vector4 color;

	public Transform myTransform;

	public GameObject smell_shit;

	public int launght_random;

	public bool one_sound;

	public RandomColorEyeBlinker()
	{
		one = true;
		one_sound = true;
	}

	public virtual void Awake()
	{
		cores = SystemInfo.processorCount;
		myTransform = transform;
		// Alpha is set to 0, and only the RGB channels are random.
		color = new Vector4(UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f), 0f);
		Shit1.GetComponent<UnityEngine.Renderer>().material.color = color;
		Shit2.GetComponent<UnityEngine.Renderer>().material.color = color;
		Shit3.GetComponent<UnityEngine.Renderer>().material.color = color;
		Shit4.GetComponent<UnityEngine.Renderer>().material.color = color;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		StartCoroutine_Auto(Blink());
	}

	public virtual IEnumerator Blink()
	{
		// The core count is read once in Awake, so a single-core device never blinks.
		if (cores > 1 && one)
		{
			one = false;
			float leftHeight = LeftEye.transform.localScale.y / 2f;
			Vector3 leftScale = LeftEye.transform.localScale;
			leftScale.y = leftHeight;
			LeftEye.transform.localScale = leftScale;
			float rightHeight = RightEye.transform.localScale.y / 2f;
			Vector3 rightScale = RightEye.transform.localScale;
			rightScale.y = rightHeight;
			RightEye.transform.localScale = rightScale;
			yield return new WaitForSeconds(0.2f);
			// Doubling the current scale restores the height from before the blink only if nothing
			// else changed it during the 0.2 s wait. For example, 0.4 becomes 0.2 and then 0.4
			// again.
			leftHeight = LeftEye.transform.localScale.y * 2f;
			leftScale = LeftEye.transform.localScale;
			leftScale.y = leftHeight;
			LeftEye.transform.localScale = leftScale;
			rightHeight = RightEye.transform.localScale.y * 2f;
			rightScale = RightEye.transform.localScale;
			rightScale.y = rightHeight;
			RightEye.transform.localScale = rightScale;
			yield return new WaitForSeconds(UnityEngine.Random.Range(0.3f, 1.5f));
			one = true;
		}
	}

	public virtual void Main()
	{
	}
}
