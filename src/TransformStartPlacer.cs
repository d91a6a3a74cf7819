/*
 * In Start, sets x and y to the inspector values divided by 100, so 30 gives 0.3. The z coordinate
 * is not changed.
 */
using System;
[Serializable]
public class TransformStartPlacer
    : UnityEngine.MonoBehaviour
{
    public float x_position;
    
    public float y_position;
    
    public void Start()
    {
        UnityEngine.Vector3 position = transform.position;
        position.x = x_position / 100;
        transform.position = position;
        position = transform.position;
        position.y = y_position / 100;
        transform.position = position;
    }
}
