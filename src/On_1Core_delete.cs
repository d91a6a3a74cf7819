/*
 * During Awake, the entire GameObject is destroyed on single-core devices.
 */
using System;
[Serializable]
public class On_1Core_delete
    : UnityEngine.MonoBehaviour
{
    public void Awake()
    {
        if (UnityEngine.SystemInfo.processorCount == 1)
        {
            UnityEngine.Object.DestroyObject(gameObject);
        }
    }
}
