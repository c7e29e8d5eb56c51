// The engine's part: builds the scene from the command line, wakes and starts the scripts,
// then runs one frame for each further argument and prints the scene after it.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

var scene = new Scene(args[0]);
Console.WriteLine($"start: {scene}");
foreach (var keys in args.Skip(1))
{
    scene.Frame(keys);
    Console.WriteLine($"{keys}: {scene}");
}

public class Scene
{
    private readonly CameraManager cameraManager;
    private readonly Rigidbody tracerRigidbody;
    private readonly MonoBehaviour[] scripts;

    // One character per camera: 1 for active in the Inspector, 0 for not.
    public Scene(string activeCameras)
    {
        cameraManager = new GameObject().AddComponent<CameraManager>();
        foreach (var active in activeCameras)
        {
            var camera = new GameObject();
            camera.SetActive(active == '1');
            cameraManager.cameras.Add(camera);
        }

        var tracer = new GameObject();
        tracerRigidbody = tracer.AddComponent<Rigidbody>();
        scripts = new MonoBehaviour[] { cameraManager, tracer.AddComponent<TracerController>() };
        Send("Awake");
        Send("Start");
    }

    // The KeyCode names that go down in this frame, joined by '+'.
    public void Frame(string keys)
    {
        Input.keysDown = keys.Split('+').Select(Enum.Parse<KeyCode>).ToArray();
        Send("Update");
    }

    private void Send(string message)
    {
        foreach (var script in scripts)
        {
            script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
        }
    }

    public override string ToString() =>
        $"cameras {string.Concat(cameraManager.cameras.Select(camera => camera.activeSelf ? '1' : '0'))}, velocity {tracerRigidbody.velocity}";
}
