/*
 * In Start, which runs after every Awake in the scene, sets the GUITexture inset as percentages of
 * the screen and positions the object from percentage inputs. The Update method is empty.
 */
using System;
[Serializable]
public class GuiTextureStartPlacer
    : UnityEngine.MonoBehaviour
{
    public float x_position;
    
    public float y_position;
    
    public int x_scale;
    
    public int y_scale;
    
    public void Start()
    {
        // For example, 1920 * 50 / 100 gives 960 pixels.
        GetComponent<UnityEngine.GUITexture>().pixelInset = new UnityEngine.Rect(0, 0, UnityEngine.Screen.width * x_scale / 100, UnityEngine.Screen.height * y_scale / 100);
        UnityEngine.Vector3 position = transform.position;
        position.x = x_position / 100;
        transform.position = position;
        position = transform.position;
        // 75 gives 0.75.
        position.y = y_position / 100;
        transform.position = position;
    }
    
    public void Update()
    {
    }
}
