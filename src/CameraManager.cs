using System.Collections.Generic;
using UnityEngine;

public class CameraManager : MonoBehaviour
{
    private GameObject currentActiveCamera;
    public List<GameObject> cameras = new List<GameObject>();

    private void Awake()
    {
        // to avoid possible issues with several active cameras, activate only the first one in the list
        var hasActiveCamera = false;
        foreach (var camera in cameras)
        {
            if (hasActiveCamera)
            {
                // deativate cameras in case this one is active at init
                camera.SetActive(false);
            }

            // Only the first camera already active in the Inspector is kept; every active camera
            // after it is switched off by the branch above.
            if (!hasActiveCamera && camera.activeSelf)
            {
                // manage active camera switching
                currentActiveCamera = camera;
                hasActiveCamera = true;
            }
        }

        // activate first camera if none is available from initial conditions
        if (!hasActiveCamera)
        {
            // Runs when no listed camera starts active, so index 0 is turned on to keep exactly
            // one camera live.
            SwitchCamera(0);
        }
    }

    private void Update()
    {
        // choose a camera between those showed on-screen
        if (Input.GetKeyDown(KeyCode.Alpha1) || Input.GetKeyDown(KeyCode.Keypad1))
        {
            SwitchCamera(0);
        }
        else if (Input.GetKeyDown(KeyCode.Alpha2) || Input.GetKeyDown(KeyCode.Keypad2))
        {
            SwitchCamera(1);
        }
        else if (Input.GetKeyDown(KeyCode.Alpha3) || Input.GetKeyDown(KeyCode.Keypad3))
        {
            SwitchCamera(2);
        }
        else if (Input.GetKeyDown(KeyCode.Alpha4) || Input.GetKeyDown(KeyCode.Keypad4))
        {
            SwitchCamera(3);
        }
        else if (Input.GetKeyDown(KeyCode.Alpha5) || Input.GetKeyDown(KeyCode.Keypad5))
        {
            SwitchCamera(4);
        }
        else if (Input.GetKeyDown(KeyCode.Alpha6) || Input.GetKeyDown(KeyCode.Keypad6))
        {
            SwitchCamera(5);
        }
        else if (Input.GetKeyDown(KeyCode.Alpha7) || Input.GetKeyDown(KeyCode.Keypad7))
        {
            SwitchCamera(6);
        }
        else if (Input.GetKeyDown(KeyCode.Alpha8) || Input.GetKeyDown(KeyCode.Keypad8))
        {
            SwitchCamera(7);
        }
        else if (Input.GetKeyDown(KeyCode.Alpha9) || Input.GetKeyDown(KeyCode.Keypad9))
        {
            SwitchCamera(8);
        }
        else if (Input.GetKeyDown(KeyCode.Alpha0) || Input.GetKeyDown(KeyCode.Keypad0))
        {
            SwitchCamera(9);
        }
    }

    /// <summary>
    /// Enables the new camera before disabling the old one, and skips the disable when both are the
    /// same object so reselecting a camera never leaves none active.
    /// </summary>
    private void SwitchCamera(int newCameraId)
    {
        // Keys map to fixed indices 0-9, so an index past the list end is clamped to the last
        // camera, e.g. key 9 with 4 cameras selects index 3. An empty list gives Clamp(x, 0, -1),
        // which returns -1 and the indexer throws.
        newCameraId = Mathf.Clamp(newCameraId, 0, cameras.Count - 1);
        
        // activate the desired camera
        cameras[newCameraId].SetActive(true);
        
        // deactivate the former camera
        if (currentActiveCamera != null && currentActiveCamera != cameras[newCameraId])
        {
            currentActiveCamera.SetActive(false);
        }

        // update current active camera
        currentActiveCamera = cameras[newCameraId];
    }
}
