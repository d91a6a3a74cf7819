/*
 * In Awake, the GUITexture inset is scaled to percentages of the screen size, and the object is
 * moved to coordinates entered as hundredths.
 */
using System;
[Serializable]
public class GuiTextureBasicPlacer
    : UnityEngine.MonoBehaviour
{
    public float x_position;
    
    public float y_position;
    
    public int x_scale;
    
    public int y_scale;
    
    public void Awake()
    {
        // For example, height 720 with y_scale 10 gives 72 pixels.
        GetComponent<UnityEngine.GUITexture>().pixelInset = new UnityEngine.Rect(0, 0, UnityEngine.Screen.width * x_scale / 100, UnityEngine.Screen.height * y_scale / 100);
        UnityEngine.Vector3 position = transform.position;
        position.x = x_position / 100;
        transform.position = position;
        // Each axis is copied, changed and assigned back separately.
        position = transform.position;
        position.y = y_position / 100;
        transform.position = position;
    }
}
