/*
 * Plays the click sound whenever the pointer enters this object's collider.
 */
using UnityEngine;

public class IntefaceHover : MonoBehaviour
{

    public GameObject thisobject;
    public AudioScript audioscript;

    private void OnMouseEnter()


    {

        audioscript.playsfx("click");
    }

}
