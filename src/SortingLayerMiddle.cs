using UnityEngine;

/// <summary>
/// Puts this object's renderer on the "Middle" sorting layer at start.
/// </summary>
public class SortingLayerMiddle : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		GetComponent<Renderer> ().sortingLayerName = "Middle";
	}
}
