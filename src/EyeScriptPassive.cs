/*
 * Eases a pair of eyes toward a target point the same way EyeScript does, but takes speed and
 * maxDistance from the inspector and has a shorter list of targets. Start aims at the rest
 * position so the eyes begin centred.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;


public class EyeScriptPassive : MonoBehaviour
{
    public float speed;
    public float maxDistance;
    public GameObject owneyeposition;
    public GameObject owneyes;
    public GameObject gnomeeyes;
    public GameObject trollendeyes;
    public GameObject skogsråendeyes;
    public GameObject littletroll;


    private Vector3 _origin;
    public Camera maincamera;
    private Boolean stoplooking;
    private Vector3 target;

    // Start is called before the first frame update
    void Start()
    {
        target = owneyeposition.transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        
            _origin = owneyeposition.transform.position;
            var direction = target - _origin;
            direction = Vector3.ClampMagnitude(direction, maxDistance);
            // The offset toward the target is clamped to maxDistance, then approached by a
            // fraction of speed times frame time each frame.
            owneyes.transform.position = Vector3.Lerp(transform.position, _origin + direction, speed * Time.deltaTime);

        

    }

    /// <summary>
    /// Unknown names leave the target unchanged; the stored position is a snapshot taken at call
    /// time, not a link that follows the object.
    /// </summary>
    public void lookatthis(string lookatwhat)
    {
        
        
        
        if (lookatwhat == "trollend")
        {            
            target = trollendeyes.transform.position;
        }else if (lookatwhat == "skogsråend")
        {
            target = skogsråendeyes.transform.position;
        }else if (lookatwhat == "gnome")
        {
            target = gnomeeyes.transform.position;
        }else if (lookatwhat == "littletroll")
        {
            target = littletroll.transform.position;
        }
        
    }

    public void stopstaring()
    {
        target = owneyeposition.transform.position;
    }


}
