/*
 * Spawns the prefab exactly at PlaceSpawn's position in a loop, one coroutine at a time. Each
 * spawn waits time_respawn to time_respawn+29 seconds, since integer Range excludes its maximum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TimedSpawner : MonoBehaviour {
    public Transform objectToSpawn;
    public Transform PlaceSpawn;
    public bool canRespawn = true;
    public int time_respawn = 0;
    public void Update() {
        if(canRespawn) StartCoroutine(SpawnObjects());
    }
    public IEnumerator SpawnObjects() {
        // Cleared before yielding so Update does not start overlapping coroutines.
        canRespawn = false;
        yield return new WaitForSeconds(UnityEngine.Random.Range(time_respawn,time_respawn+30));
        UnityEngine.GameObject.Instantiate(objectToSpawn,PlaceSpawn.transform.position,Quaternion.identity);
        canRespawn = true;
    }
}
