/*
 * Slides this door left along world X when the object tagged "pou" comes within activate units,
 * then slides it back after three seconds. Update starts update_sometimes every frame, and the
 * one_update flag limits the distance check to one run per 0.2 seconds. The open_on flag lets only
 * one open-and-close cycle run at a time, and it is released one second after the door closes.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Door : MonoBehaviour
{
	public Transform myTransform;

	public Transform player;

	public float activate;

	public float OpenStep;

	public float CloseStep;

	public float OpenOffset;

	public float CloseOffset;

	public bool open_on;

	public bool one_update;

	public Door()
	{
		open_on = true;
		one_update = true;
	}

	public virtual void Awake()
	{
		myTransform = transform;
		player = GameObject.FindWithTag("pou").transform;
	}

	public virtual void Update()
	{
		StartCoroutine_Auto(update_sometimes());
	}

	public virtual IEnumerator DoorOpen()
	{
		if (open_on)
		{
			open_on = false;
			int i = 0;
			while (i < 30)
			{
				// The offset grows each step, so over 30 steps the door moves 0.01+0.02+…+0.30 =
				// 4.65 units in about 3.9 s. The close loop moves it back by the same amount.
				OpenOffset += 0.01f;
				float openX = transform.position.x - OpenOffset;
				Vector3 openPosition = transform.position;
				openPosition.x = openX;
				transform.position = openPosition;
				yield return new WaitForSeconds(0.13f);
				i++;
			}
			OpenOffset = 0;
			yield return new WaitForSeconds(3);
			int j = 0;
			while (j < 30)
			{
				CloseOffset += 0.01f;
				float closeX = transform.position.x + CloseOffset;
				Vector3 closePosition = transform.position;
				closePosition.x = closeX;
				transform.position = closePosition;
				yield return new WaitForSeconds(0.13f);
				j++;
			}
			CloseOffset = 0;
			yield return new WaitForSeconds(1);
			open_on = true;
		}
	}

	public virtual IEnumerator update_sometimes()
	{
		if (one_update)
		{
			one_update = false;
			float distance = Vector3.Distance(player.position, myTransform.position);
			// The door opens only when the distance is strictly less than activate.
			if (!(distance >= activate))
			{
				StartCoroutine_Auto(DoorOpen());
			}
			yield return new WaitForSeconds(0.2f);
			one_update = true;
		}
	}

	public virtual void Main()
	{
		activate = 3;
	}
}
