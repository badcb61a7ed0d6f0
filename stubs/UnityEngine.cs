// A plain stand-in for the Unity engine and editor, only what src/ calls: each draw prints a line,
// and TransformPoint leaves rotation out.
using UnityEngine;

namespace UnityEngine
{
    public record struct Vector2(float x, float y);

    public record struct Vector3(float x, float y, float z) { public static Vector3 zero => default; }

    public record struct Quaternion(float x, float y, float z, float w);

    public record struct Color(float r, float g, float b, float a);

    /// <summary>
    /// Unlike Unity's sixteen-float matrix, this keeps the TRS parts, so equality compares those.
    /// </summary>
    public record struct Matrix4x4(Vector3 position, Quaternion rotation, Vector3 scale)
    {
        public static Matrix4x4 identity => new(default, new(0, 0, 0, 1), new(1, 1, 1));

        public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale) => new(position, rotation, scale);
    }

    public class Transform
    {
        public Vector3 position, lossyScale;
        public Quaternion rotation = new(0, 0, 0, 1);

        public Vector3 TransformPoint(Vector3 point) =>
            new(position.x + point.x * lossyScale.x, position.y + point.y * lossyScale.y, position.z + point.z * lossyScale.z);
    }

    public class BoxCollider
    {
        public Transform transform = new();
        public Vector3 center, size;
    }

    public static class Gizmos
    {
        public static Matrix4x4 matrix = Matrix4x4.identity;
        public static Color color;

        public static void DrawWireCube(Vector3 center, Vector3 size) => Draw("wire", center, size);

        public static void DrawCube(Vector3 center, Vector3 size) => Draw("solid", center, size);

        static void Draw(string cube, Vector3 center, Vector3 size) =>
            System.Console.WriteLine($"{cube} cube at {center} size {size} color {color} matrix {matrix}");
    }

    public record GUIContent(string text);

    public class GUIStyleState { public Color textColor; }

    public class GUIStyle
    {
        public int fontSize;
        public GUIStyleState normal = new();
        public Vector2 contentOffset;

        /// <summary>
        /// Width is text length times half the font size and height is the font size, so "hit" at
        /// 20 gives (30, 20), where Unity measures real glyphs.
        /// </summary>
        public Vector2 CalcSize(GUIContent content) => new(content.text.Length * fontSize / 2f, fontSize);
    }
}

namespace UnityEditor
{
    public static class Handles
    {
        public static void Label(Vector3 position, string text, GUIStyle style) =>
            System.Console.WriteLine($"label {text} at {position} font {style.fontSize} color {style.normal.textColor} offset {style.contentOffset}");
    }
}
