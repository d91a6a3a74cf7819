/*
 * During Awake, sizes the attached GUITexture as a percentage of the screen and places the object
 * at x_position and y_position, given as percentages.
 */
using System;
[Serializable]
public class GuiTextureAwakePlacer
    : UnityEngine.MonoBehaviour
{
    public float x_position;
    
    public float y_position;
    
    public int x_scale;
    
    public int y_scale;
    
    public void Awake()
    {
        // Integer math; for example 1280 * 25 / 100 gives a 320-pixel width.
        GetComponent<UnityEngine.GUITexture>().pixelInset = new UnityEngine.Rect(0, 0, UnityEngine.Screen.width * x_scale / 100, UnityEngine.Screen.height * y_scale / 100);
        UnityEngine.Vector3 position = transform.position;
        // 50 becomes 0.5.
        position.x = x_position / 100;
        transform.position = position;
        // Re-read before the second write.
        position = transform.position;
        position.y = y_position / 100;
        transform.position = position;
    }
}
