using UnityEngine;

// Simple script that allows you to choose the render queue for meshes with a Material
// Use multiple elments of m_Queues for multiple materials
// Note: does not dynamically update if changed in inspector at runtime

[AddComponentMenu("Rendering/SetRenderQueue")]
public class SetRenderQueue : MonoBehaviour 
{
	// Value is editable in inspector
	[SerializeField]
	protected int[] m_queues = new int[]{3000};
	
	protected void Awake()
	{
		Material[] materials = renderer.materials;
		
		// Queue i goes to material i; surplus queues or materials are left unchanged.
		for(int i = 0; i < materials.Length && i < m_queues.Length; ++i)
		{
			materials[i].renderQueue = m_queues[i];
		}
	}
}
