/*
 * Blinks the two eye objects by briefly squashing their Y scale. Update starts Blink every frame,
 * and the canBlink flag lets only one blink be pending at a time.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class EyeBlinker : MonoBehaviour
{
	public GoogleMobileAdsDemoScript admob;

	public GameObject LeftEye;

	public GameObject RightEye;

	public bool canBlink;

	public EyeBlinker()
	{
		canBlink = true;
	}

	public virtual void Awake()
	{
		admob = (GoogleMobileAdsDemoScript)gameObject.GetComponent(typeof(GoogleMobileAdsDemoScript));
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
		if (canBlink)
		{
			canBlink = false;
			// Integer Range excludes its upper bound, so the wait is 1 or 2 seconds.
			yield return new WaitForSeconds(UnityEngine.Random.Range(1, 3));
			Vector3 leftScale;
			leftScale = LeftEye.transform.localScale;
			leftScale.y = 0.1324217f;
			LeftEye.transform.localScale = leftScale;
			Vector3 rightScale;
			rightScale = RightEye.transform.localScale;
			rightScale.y = 0.1324217f;
			RightEye.transform.localScale = rightScale;
			yield return new WaitForSeconds(0.1f);
			leftScale = LeftEye.transform.localScale;
			// The eyes are reopened to a fixed height of 0.35, not to the height they had before
			// the blink.
			leftScale.y = 0.35f;
			LeftEye.transform.localScale = leftScale;
			rightScale = RightEye.transform.localScale;
			rightScale.y = 0.35f;
			RightEye.transform.localScale = rightScale;
			canBlink = true;
		}
	}

	public virtual void Main()
	{
	}
}
