/*
 * Applies the inspector-set color to this object's renderer material once, when the object starts.
 */
using UnityEngine;

[RequireComponent(typeof(TextMesh))]
public class AdjustTextColor : MonoBehaviour {
    public Color color = new Color();

	void Start () {
		renderer.material.color = color;
	}
}
