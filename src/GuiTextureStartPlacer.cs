using System;
[Serializable]
public class GuiTextureStartPlacer
    : UnityEngine.MonoBehaviour
{
    public float x_position;
    
    public float y_position;
    
    public int x_scale;
    
    public int y_scale;
    
    public GuiTextureStartPlacer()
    {
    }
    
    /// <summary>
    /// Runs in Start rather than Awake, so the layout is applied after every Awake in the scene.
    /// </summary>
    public void Start()
    {
        ((UnityEngine.Component)this).GetComponent<UnityEngine.GUITexture>().pixelInset = new UnityEngine.Rect((float)0, (float)0, (float)(UnityEngine.Screen.width * x_scale / 100), (float)(UnityEngine.Screen.height * y_scale / 100));
        UnityEngine.Vector3 position = ((UnityEngine.Component)this).transform.position;
        // x_position and y_position are percentages of the viewport, e.g. 25 becomes 0.25.
        position.x = x_position / 100;
        ((UnityEngine.Component)this).transform.position = position;
        position = ((UnityEngine.Component)this).transform.position;
        position.y = y_position / 100;
        ((UnityEngine.Component)this).transform.position = position;
    }
    
    public void Update()
    {
    }
}
