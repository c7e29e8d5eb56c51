/*
 * Keeps a Rigidbody moving at constant speed along its forward axis, turning it a quarter turn on
 * each left or right arrow press.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class TracerController : MonoBehaviour
{
    private Rigidbody myRigidbody;

    public float baseVelocity = 5f;

    private void Start()
    {
        myRigidbody = GetComponent<Rigidbody>();
        myRigidbody.velocity = transform.forward * baseVelocity;
    }

    private void Update()
    {
        var degreesTurned = 0f;
        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            degreesTurned = -90f;
        }
        else if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            degreesTurned = 90f;
        }
        if (degreesTurned != 0)
        {
            transform.Rotate(0, degreesTurned, 0);
            // Rotating the transform doesn't turn the Rigidbody's velocity, so it is reset: an
            // upright body moving along +Z at 5 turns to +X at 5 on a right arrow.
            myRigidbody.velocity = transform.forward * baseVelocity;
        }
    }
}
