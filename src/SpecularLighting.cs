/*
 * Every frame, in the editor too, copies the forward direction of the assigned light into the
 * water's shared material as _WorldLightDir.
 */
using UnityEngine;

[RequireComponent (typeof (WaterBase))]
[ExecuteInEditMode]
public class SpecularLighting : MonoBehaviour
{
    public Transform specularLight;
    private WaterBase m_WaterBase = null;

    public void Start()
    {
        this.m_WaterBase = (WaterBase) this.gameObject.GetComponent( typeof(WaterBase) );
    }
    
    
    public void Update()
    {
        // Looked up again whenever the reference is missing, so Update still works if Start has
        // not set it.
        if (!this.m_WaterBase)
            this.m_WaterBase = (WaterBase) this.gameObject.GetComponent( typeof(WaterBase) );

        if( this.specularLight && this.m_WaterBase.sharedMaterial )
            this.m_WaterBase.sharedMaterial.SetVector( "_WorldLightDir", this.specularLight.transform.forward );
    }
}
