/*
 * Scrolls one material's texture offset at a constant rate, adding up elapsed time each frame.
 */
using UnityEngine;

public class ScrollingUV : MonoBehaviour {
	
	public int materialIndex ;
	public Vector2 uvAnimationRate = new Vector2(1f, 0f);
	public string textureName = "_MainTex";
	Vector2 uvOffset = Vector2.zero;	
	void LateUpdate() {
		// For example, rate (1,0) moves the offset to (2,0) after two seconds.
		uvOffset += (uvAnimationRate * Time.deltaTime);
		// The offset keeps growing while hidden; only applying it is skipped.
		if(renderer.enabled) {
			renderer.materials[materialIndex].SetTextureOffset(textureName, uvOffset);
		}
	}
}
