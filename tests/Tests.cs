/*
 * Checks DebugDisplay by capturing the stub's console output: each test instance sends Console to
 * its own StringWriter, and the expected lines are built from the same stub types.
 */
#:package xunit.v3@3.2.2
#:project ../src
using SydeRa;
using UnityEngine;
using Xunit;

public class DebugDisplayTests
{
    private readonly StringWriter output = new();

    public DebugDisplayTests() => Console.SetOut(output);

    [Fact]
    public void DrawBoxColliderDrawsWireThenFadedSolidCube()
    {
        BoxCollider box = new() { center = new(0, 1, 0), size = new(1, 2, 3) };
        box.transform.position = new(1, 2, 3);
        box.transform.lossyScale = new(2, 2, 2);
        DebugDisplay.DrawBoxCollider(new(1, 0, 0, 1), box);
        // The expected position is TransformPoint of the center: (1, 2, 3) plus (0, 1, 0) scaled
        // by 2 gives (1, 4, 3).
        Matrix4x4 matrix = Matrix4x4.TRS(new(1, 4, 3), box.transform.rotation, new(2, 2, 2));
        string Line(string cube, float alpha) =>
            $"{cube} cube at {Vector3.zero} size {box.size} color {new Color(1, 0, 0, alpha)} matrix {matrix}\n";
        Assert.Equal(Line("wire", 1) + Line("solid", 0.3f), output.ToString());
        Assert.Equal(Matrix4x4.identity, Gizmos.matrix);
    }

    [Fact]
    public void DrawTextLabelsTextOffsetByAnchor()
    {
        DebugDisplay.DrawText("hit", new(1, 2, 3), new(0, 1, 0, 1), new(0.5f, 1), 20);
        // The expected offset is the stub's CalcSize of (30, 20) for "hit" at 20, scaled by the
        // anchor (0.5, 1) and negated.
        Assert.Equal($"label hit at {new Vector3(1, 2, 3)} font 20 color {new Color(0, 1, 0, 1)} offset {new Vector2(-15, -20)}\n", output.ToString());
    }
}
