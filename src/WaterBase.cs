/*
 * Holds the Material that Program.cs creates and later reads back.
 */
using UnityEngine;

public class WaterBase : MonoBehaviour
{
    public Material sharedMaterial;
}
