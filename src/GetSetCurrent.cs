using UnityEngine;

public class GetSetCurrent : MonoBehaviour
{

    /// <summary>
    /// Null until setcurrent() runs; HoverScript stores the clicked object's name here.
    /// </summary>
    private string thing;
    public InspectScript inspect;
    public UseScript use; 

// Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void setcurrent(string current)
    {
        thing = current;
    }

    /// <summary>
    /// Pushes the stored name to both inspect and use.
    /// </summary>
    public void getcurrent()
    {
        inspect.inspectgetcurrent(thing);
        use.usegetcurrent(thing);
    }

    public string returncurrent()
    {
        return thing;
    }
    
}
