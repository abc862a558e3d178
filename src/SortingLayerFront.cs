/*
 * Puts this object's renderer on the "Foreground" sorting layer when it starts.
 */
using UnityEngine;

public class SortingLayerFront : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		GetComponent<Renderer> ().sortingLayerName = "Foreground";
		Renderer[] TheChildrenMesh = GetComponentsInChildren<Renderer>();
	}
}
