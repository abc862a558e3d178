/*
 * Holds no behaviour; its Start and Update methods are empty.
 */
using UnityEngine;

public class StartGame : MonoBehaviour
{
	void Start()
	{
	}

	void Update()
	{
	}
}
