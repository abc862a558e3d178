using UnityEngine;

/// <summary>
/// Puts this object's renderer on the "Background" sorting layer at start.
/// </summary>
public class SortingLayerBackground : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		GetComponent<Renderer> ().sortingLayerName = "Background";
	}
}
