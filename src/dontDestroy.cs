/*
 * Keeps this object alive across scene loads from the moment it wakes.
 */
using UnityEngine;

public class dontDestroy : MonoBehaviour
{
    private void Awake()
    {
        DontDestroyOnLoad(this);
    }
}
