// A plain stand-in for the Unity engine, with only the members that src/ calls. Gizmos print a
// line in place of drawing, and Transform.TransformPoint leaves rotation out.
namespace UnityEngine
{
    public record struct Vector2(float x, float y);

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 zero => default;
    }

    public record struct Quaternion(float x, float y, float z, float w);

    public record struct Color(float r, float g, float b, float a);

    public record struct Matrix4x4(Vector3 position, Quaternion rotation, Vector3 scale)
    {
        public static Matrix4x4 identity => new(default, new(0, 0, 0, 1), new(1, 1, 1));

        public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale) => new(position, rotation, scale);
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation = new(0, 0, 0, 1);
        public Vector3 lossyScale = new(1, 1, 1);

        public Vector3 TransformPoint(Vector3 point) =>
            new(position.x + point.x * lossyScale.x, position.y + point.y * lossyScale.y, position.z + point.z * lossyScale.z);
    }

    public class BoxCollider
    {
        public Transform transform = new();
        public Vector3 center;
        public Vector3 size;
    }

    public static class Gizmos
    {
        public static Matrix4x4 matrix = Matrix4x4.identity;
        public static Color color;

        public static void DrawWireCube(Vector3 center, Vector3 size) => Draw("wire", center, size);

        public static void DrawCube(Vector3 center, Vector3 size) => Draw("solid", center, size);

        private static void Draw(string cube, Vector3 center, Vector3 size) =>
            System.Console.WriteLine($"{cube} cube at {center} size {size} color {color} matrix {matrix}");
    }
}
