using UnityEngine;

public class LookAtMouse : MonoBehaviour
{
    public Camera mainCamera;

    private Vector3 _origin;
    public float speed = 5.0f;
    public float maxDistance = 1.0f;
    // Use this for initialization
    void Start() { _origin = transform.position; }
	
	// Update is called once per frame
	void Update () {
        var mousePos = mainCamera.ScreenPointToRay(Input.mousePosition).origin;
        // The ray starts on the camera's near plane; the target stays at the object's own depth.
        mousePos.z = _origin.z;
        var direction = mousePos - _origin;
        // Limits the offset from the origin to maxDistance world units.
        direction = Vector3.ClampMagnitude(direction, maxDistance);
        // The Lerp factor speed * deltaTime eases toward the target. At 5 and 60 fps it moves
        // about 8% of the way each frame.
        transform.position = Vector3.Lerp(transform.position, _origin + direction, speed * Time.deltaTime);
    }
}
