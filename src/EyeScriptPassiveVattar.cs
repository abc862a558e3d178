/*
 * Snaps a pair of eyes between their rest point and the gnome's eyes with no easing. lookatthis
 * always jumps to the gnome, and stopstaring and Start jump back to rest.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;


public class EyeScriptPassiveVattar : MonoBehaviour
{
    public float speed;
    public float maxDistance;
    public GameObject owneyeposition;
    public GameObject owneyes;
    public GameObject gnomeeyes;


    private Vector3 _origin;
    public Camera maincamera;
    private Boolean stoplooking;
    private Vector3 target;

    // Start is called before the first frame update
    void Start()
    {
        owneyes.transform.position = owneyeposition.transform.position;
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void lookatthis(string lookatwhat)
    {
        // The string is never read, so every call moves the eyes onto gnomeeyes.
        owneyes.transform.position=gnomeeyes.transform.position;
    }

    public void stopstaring()
    {
        owneyes.transform.position = owneyeposition.transform.position;
    }


}
