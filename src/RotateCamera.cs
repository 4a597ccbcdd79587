using UnityEngine;

public class RotateCamera : MonoBehaviour
{
    /// <summary>
    /// Degrees per second for each unit of mouse axis input. Scaling by Time.deltaTime keeps the
    /// speed independent of frame rate.
    /// </summary>
    private float MouseRotateSpeed = 80.0f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        float rotationX = Input.GetAxis("Mouse X") * MouseRotateSpeed * Time.deltaTime;
        float rotationY = Input.GetAxis("Mouse Y") * MouseRotateSpeed * Time.deltaTime;
        transform.Rotate(-rotationY, rotationX, 0);
        // Rotate can build up roll, so roll is reset to zero. Pitch and yaw are copied from the
        // main camera, which only matches the rotation above when this object is that camera.
        Vector3 angle = Camera.main.transform.eulerAngles;
        transform.eulerAngles = new Vector3(angle.x, angle.y, 0);
    }
}
