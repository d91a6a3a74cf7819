/*
 * Spawns copies of a prefab near a spawn point in a loop. Update starts one SpawnObjects coroutine
 * at a time, guarded by canRespawn. That coroutine waits a random delay around time_respawn, then
 * places the object at a random horizontal offset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class RandomOffsetSpawner : MonoBehaviour {
    public Transform objectToSpawn;
    public Transform PlaceSpawn;
    public bool canRespawn = true;
    public int time_respawn = 0;
    public void Update() {
        if(canRespawn) StartCoroutine(SpawnObjects());
    }
    public IEnumerator SpawnObjects() {
        Vector3 position = new Vector3();
        // Cleared before the first yield, so the next Update does not start a second coroutine
        // while this one waits.
        canRespawn = false;
        // Integer Range excludes its maximum, so the delay is time_respawn-5 to time_respawn+4
        // seconds.
        yield return new WaitForSeconds(UnityEngine.Random.Range(time_respawn-5,time_respawn+5));
        // Integer offsets from -5 to 4 on x and z; height stays at the spawn point's.
        position = new Vector3(UnityEngine.Random.Range(-5,5),0,UnityEngine.Random.Range(-5,5));
        UnityEngine.GameObject.Instantiate(objectToSpawn,PlaceSpawn.transform.position+position,Quaternion.identity);
        canRespawn = true;
    }
}
