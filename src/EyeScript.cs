/*
 * Moves a pair of eye sprites toward whatever they are told to look at. lookatthis stores a target
 * point and a reach, and Update eases owneyes each frame toward the rest position plus the
 * direction to that target, clamped to the reach. stopstaring sets the target back to the rest
 * position so the eyes recentre.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;


public class EyeScript : MonoBehaviour
{
    public float speed;
    /// <summary>
    /// Largest offset of the eyes from their rest point; lookatthis resets it to 0.02 and uses
    /// 0.016 and 0.03 for two of its targets.
    /// </summary>
    public float maxDistance;
    public GameObject owneyeposition;
    public GameObject owneyes;
    public GameObject gnomeeyes;
    public GameObject trolleyes;
    public GameObject trollendeyes;
    public GameObject vättar;
    public GameObject näckeneyes;
    public GameObject skogsråeyes;
    public GameObject skogsråendeyes;
    public GameObject horse;
    public GameObject crack;

    public RoomScript roomscript;
    private Vector3 _origin;
    public Camera maincamera;
    private Boolean stoplooking;
    private Vector3 target;

    // Start is called before the first frame update
    void Start()
    {
        speed = 8;
    }

    // Update is called once per frame
    void Update()
    {
        
            _origin = owneyeposition.transform.position;
            var direction = target - _origin;
            direction = Vector3.ClampMagnitude(direction, maxDistance);
            // Lerp clamps its factor to 1; with speed 8 at 60 frames per second each frame closes
            // about 13% of the gap. Example: a target 0.1 to the right with reach 0.02 settles at
            // an offset of 0.02.
            owneyes.transform.position = Vector3.Lerp(transform.position, _origin + direction, speed * Time.deltaTime);

    }

    /// <summary>
    /// Copies the chosen object's position at call time, so the eyes do not follow it if it moves
    /// later; an unknown name keeps the old target but still resets maxDistance to 0.02.
    /// </summary>
    public void lookatthis(string lookatwhat)
    {
        stoplooking = true;
        maxDistance = 0.02f;
        if (lookatwhat == "troll")
        {
            target = trolleyes.transform.position;
        }

        else if (lookatwhat == "trollend")
        {
            maxDistance = 0.016f;
            target = trollendeyes.transform.position;
        }else if (lookatwhat == "vättar")
        {
            target = vättar.transform.position;
        }else if (lookatwhat == "näcken")
        {
            target = näckeneyes.transform.position;
        }
        else if (lookatwhat == "skogsrå")
        {
            target = skogsråeyes.transform.position;
        } else if (lookatwhat == "skogsråend")
        {
            target = skogsråendeyes.transform.position;
        }else if (lookatwhat == "human")
        {
            maxDistance = 0.03f;
            target = crack.transform.position;
        }else if (lookatwhat == "horse")
        {
            maxDistance = 0.02f;
            target = horse.transform.position;
        }else if (lookatwhat == "gnome")
        {
            target = gnomeeyes.transform.position;
        }
        
    }

    public void stopstaring()
    {
        stoplooking = false;
        target = owneyeposition.transform.position;
    }


}
