/*
 * On Start, it immediately loads the scene at build index 0.
 */
using System;
[Serializable]
public class RefreshLevel
    : UnityEngine.MonoBehaviour
{
    public void Start()
    {
        UnityEngine.Application.LoadLevel(0);
    }
}
