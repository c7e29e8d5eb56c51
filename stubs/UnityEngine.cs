// A plain stand-in for the Unity engine, which can't run here: only the members that src/ and example/ call.
// It has no physics, no rendering and no Camera class; a camera is just a GameObject that is active or not.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode
    {
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Keypad0, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
        LeftArrow, RightArrow
    }

    public static class Input
    {
        // Set by the engine's part to the keys that went down in the current frame.
        public static KeyCode[] keysDown = new KeyCode[0];

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public static class Mathf
    {
        // The lower bound is checked first, so Clamp(x, 0, -1) gives -1.
        public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent) { }
    }

    public class Transform
    {
        // Only turns about the vertical axis are kept: the scripts make no others.
        private float yaw;

        // SinPi and CosPi are exact at quarter turns; adding 0 drops the sign of a zero, so it prints as 0.00.
        public Vector3 forward => new Vector3(float.SinPi(yaw / 180) + 0f, 0, float.CosPi(yaw / 180) + 0f);

        public void Rotate(float xAngle, float yAngle, float zAngle) => yaw += yAngle;
    }

    public class GameObject
    {
        public readonly Transform transform = new Transform();
        internal readonly List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Component { }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }
}
