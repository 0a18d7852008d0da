// Stand-in for the Unity engine: its values. The game is 2D, so a Quaternion is an angle about z.
namespace UnityEngine;

public struct Vector2
{
    public float x, y;
    public static Vector2 down => new() { y = -1 };

    public static Vector2 operator +(Vector2 a, Vector2 b) => new() { x = a.x + b.x, y = a.y + b.y };
    public static Vector2 operator *(Vector2 a, float f) => new() { x = a.x * f, y = a.y * f };
    public static implicit operator Vector2(Vector3 v) => new() { x = v.x, y = v.y };
}

public struct Vector3
{
    public float x, y, z;
    public static Vector3 forward => new(0, 0, 1);

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}

public struct Quaternion
{
    public float angle;

    public static Quaternion AngleAxis(float angle, Vector3 axis) => new() { angle = angle };

    // Turns the fraction t, in [0, 1], of the shorter way from a to b.
    public static Quaternion Slerp(Quaternion a, Quaternion b, float t) =>
        new() { angle = a.angle + (float)System.Math.IEEERemainder(b.angle - a.angle, 360) * System.Math.Clamp(t, 0, 1) };
}

public static class Mathf
{
    public const float Rad2Deg = 57.29578f;

    public static float Atan2(float y, float x) => (float)System.Math.Atan2(y, x);
}

public static class Time
{
    public static float time, deltaTime, timeScale = 1;
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}
