using System;
[Serializable]
public class TransformStartPlacer
    : UnityEngine.MonoBehaviour
{
    public float x_position;
    
    public float y_position;
    
    public TransformStartPlacer()
    {
    }
    
    /// <summary>
    /// Only moves the object; its scale is left unchanged. Percent fields become viewport
    /// coordinates.
    /// </summary>
    public void Start()
    {
        UnityEngine.Vector3 position = ((UnityEngine.Component)this).transform.position;
        position.x = x_position / 100;
        ((UnityEngine.Component)this).transform.position = position;
        position = ((UnityEngine.Component)this).transform.position;
        position.y = y_position / 100;
        ((UnityEngine.Component)this).transform.position = position;
    }
}
