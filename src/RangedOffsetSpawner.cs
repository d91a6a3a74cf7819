/*
 * Runs the same spawn loop as the fixed-offset spawner, but the x and y fields set the horizontal
 * spread; y offsets along world z, not height.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class RangedOffsetSpawner : MonoBehaviour {
    public Transform objectToSpawn;
    public Transform PlaceSpawn;
    public bool canRespawn = true;
    public int time_respawn = 0;
    public float x = 5;
    public float y = 5;
    public void Update() {
        if(canRespawn) StartCoroutine(SpawnObjects());
    }
    public IEnumerator SpawnObjects() {
        Vector3 position = new Vector3();
        // Set before yielding so only one coroutine is in flight at a time.
        canRespawn = false;
        yield return new WaitForSeconds(UnityEngine.Random.Range(time_respawn-5,time_respawn+5));
        // Float Range includes both ends, so with x = 5 the x offset falls anywhere in [-5, 5].
        position = new Vector3(UnityEngine.Random.Range(-x,x),0,UnityEngine.Random.Range(-y,y));
        UnityEngine.GameObject.Instantiate(objectToSpawn,PlaceSpawn.transform.position+position,Quaternion.identity);
        canRespawn = true;
    }
}
