/*
 * On single-processor devices, Awake disables this object's Water component. Other devices keep it
 * enabled.
 */
using System;
[Serializable]
public class On_1Core_delete_water
    : UnityEngine.MonoBehaviour
{
    public Water script;
    
    public void Awake()
    {
        if (UnityEngine.SystemInfo.processorCount == 1)
        {
            script = (Water)GetComponent(typeof(Water));
            script.enabled = false;
        }
    }
}
