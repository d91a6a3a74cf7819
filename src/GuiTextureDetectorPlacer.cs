/*
 * During Awake, builds a square GUITexture sized from the sum of screen width and height. On
 * portrait screens it also raises the object by an offset taken from the screen height.
 */
using System;
[Serializable]
public class GuiTextureDetectorPlacer
    : UnityEngine.MonoBehaviour
{
    public float x_position;
    
    public float y_position;
    
    public int x_scale;
    
    public int y_scale;
    
    public float y_detector;
    
    public void Awake()
    {
        if (UnityEngine.Screen.width < UnityEngine.Screen.height)
        {
            // Integer math: a height of 1920 gives 172800 / 20000 = 8, adding 0.08 to y.
            y_detector = UnityEngine.Screen.height * 90 / 20000;
        }
        // Both sides come from x_scale; for 1280 + 720 = 2000 with x_scale 10, this gives 4000 / 3
        // = 1333, then 13330 / 100 = 133 pixels.
        GetComponent<UnityEngine.GUITexture>().pixelInset = new UnityEngine.Rect(0, 0, (UnityEngine.Screen.width + UnityEngine.Screen.height) * 2 / 3 * x_scale / 100, (UnityEngine.Screen.width + UnityEngine.Screen.height) * 2 / 3 * x_scale / 100);
        UnityEngine.Vector3 position = transform.position;
        position.x = x_position / 100;
        transform.position = position;
        position = transform.position;
        // On landscape screens, y_detector keeps its inspector value.
        position.y = y_position / 100 + y_detector / 100;
        transform.position = position;
    }
}
