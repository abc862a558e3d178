/*
 * Offers a hassteam flag and three methods, all with empty bodies.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class SteamScript : MonoBehaviour
{
	public bool hassteam;

	public void setachivement(int whichone)
	{
	}

	public void setlanguage()
	{
	}

	public void resetachievements()
	{
	}
}
