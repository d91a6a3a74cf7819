/*
 * Does the same as the detector square placement, but in Start. On screens wider than 900 pixels
 * it also lowers the object by a width-based amount. Both offsets are computed before the position
 * is set.
 */
using System;
[Serializable]
public class GuiTextureDetectorStartPlacer
    : UnityEngine.MonoBehaviour
{
    public float x_position;
    
    public float y_position;
    
    public int x_scale;
    
    public int y_scale;
    
    public float y_detector;
    
    public float FHD_move;
    
    public void Start()
    {
        if (UnityEngine.Screen.width > 900)
        {
            // For a width of 1920: 3.84 / 64 = 0.06. On screens 900 pixels wide or less, the
            // inspector value stays.
            FHD_move = UnityEngine.Screen.width * 0.002f / 64;
        }
        if (UnityEngine.Screen.width < UnityEngine.Screen.height)
        {
            // For a height of 1920, the integer result is 8.
            y_detector = UnityEngine.Screen.height * 90 / 20000;
        }
        GetComponent<UnityEngine.GUITexture>().pixelInset = new UnityEngine.Rect(0, 0, (UnityEngine.Screen.width + UnityEngine.Screen.height) * 2 / 3 * x_scale / 100, (UnityEngine.Screen.width + UnityEngine.Screen.height) * 2 / 3 * x_scale / 100);
        UnityEngine.Vector3 position = transform.position;
        position.x = x_position / 100;
        transform.position = position;
        position = transform.position;
        // Example: y_position 40 with y_detector 8 and FHD_move 0.06 gives 0.4 + 0.08 - 0.06 =
        // 0.42.
        position.y = y_position / 100 + y_detector / 100 - FHD_move;
        transform.position = position;
    }
}
