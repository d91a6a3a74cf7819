/*
 * Awake sizes the GUITexture inset from screen percentages and sets x and y from values in
 * hundredths. Despite the name, Update does nothing.
 */
using System;
[Serializable]
public class GuiTextureUpdatePlacer
    : UnityEngine.MonoBehaviour
{
    public float x_position;
    
    public float y_position;
    
    public int x_scale;
    
    public int y_scale;
    
    public void Awake()
    {
        // Integer division drops fractions, so 1366 * 33 / 100 gives 450.
        GetComponent<UnityEngine.GUITexture>().pixelInset = new UnityEngine.Rect(0, 0, UnityEngine.Screen.width * x_scale / 100, UnityEngine.Screen.height * y_scale / 100);
        UnityEngine.Vector3 position = transform.position;
        position.x = x_position / 100;
        transform.position = position;
        position = transform.position;
        // The z coordinate keeps its scene value.
        position.y = y_position / 100;
        transform.position = position;
    }
    
    public void Update()
    {
    }
}
