/*
 * When the character controller touches an object tagged "Basketball", money grows by 5. The label
 * named GUI_Money then shows the total.
 */
using System;
[Serializable]
public class Gola
    : UnityEngine.MonoBehaviour
{
    public int money;
    
    public void OnControllerColliderHit(UnityEngine.ControllerColliderHit hit2)
    {
        if (hit2.gameObject.tag == "Basketball")
        {
            money += 5;
            // The label text is the fixed prefix followed by the new total.
            UnityEngine.GameObject.Find("GUI_Money").GetComponent<UnityEngine.GUIText>().text = Boo.Lang.Runtime.RuntimeServices.op_Addition("gh", money);
        }
    }
}
