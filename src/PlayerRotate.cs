/*
 * Empty component; attaching it adds no behavior.
 */
using System;
[Serializable]
public class PlayerRotate
    : UnityEngine.MonoBehaviour
{
}
