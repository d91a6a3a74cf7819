/*
 * Awake takes the ad script from this same object. The Start coroutine then waits 12 seconds and
 * loads scene index 1.
 */
using System;
using System.Collections;
[Serializable]
public class LoadFirstLevel
    : UnityEngine.MonoBehaviour
{
    public GoogleMobileAdsDemoScript admob;
    
    public void Awake()
    {
        admob = (GoogleMobileAdsDemoScript)gameObject.GetComponent(typeof(GoogleMobileAdsDemoScript));
    }
    
    public IEnumerator Start()
    {
        // The wait is in scaled game time.
        yield return new UnityEngine.WaitForSeconds(12);
        UnityEngine.Application.LoadLevel(1);
    }
    
    public void Update()
    {
    }
}
