using UnityEngine;
using System.Collections;

[System.Serializable]
public class Respawn_Object : MonoBehaviour
{
	public Transform objectToSpawn;
	public Transform PlaceSpawn;
	public bool canRespawn = true;
	public int time_respawn;
		
	public void Update ()
	{
		if (canRespawn)
			{
				StartCoroutine(SpawnObjects());
			}
		
	}
	
	public IEnumerator SpawnObjects ()
	{
		
		canRespawn = false;
		
		
		yield return new WaitForSeconds(Random.Range(time_respawn-5,time_respawn+5));
		Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
		canRespawn = true;		
	}
}
