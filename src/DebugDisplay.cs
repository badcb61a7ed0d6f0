using UnityEngine;

namespace SydeRa
{
    /// <summary>
    /// Holds static methods to display debug information in the inspector and in the scene view.
    /// </summary>
    public static class DebugDisplay
    {
        /// <summary>
        /// Draws 2d text at a world position in the scene view, placed by its anchor.
        /// </summary>
        /// <param name="text">The text to display.</param>
        /// <param name="worldPosition">The position in the context of the world.</param>
        /// <param name="textColor">The color of the text giving to SceneView.</param>
        /// <param name="anchor">The anchor reference based on the text, (0,0) to (1,1) bounds.</param>
        /// <param name="textSize">The font size graphics icon gets passed to SceneView.</param>
        public static void DrawText(string text, Vector3 worldPosition, Color textColor, Vector2 anchor, float textSize = 15.0f)
        {
#if UNITY_EDITOR
            GUIStyle style = new GUIStyle();
            style.fontSize = (int)textSize;
            style.normal.textColor = textColor;
            Vector2 size = style.CalcSize(new GUIContent(text));

            // Shift the text so that the anchor point of its bounds lies on the position.
            style.contentOffset = new Vector2(-anchor.x * size.x, -anchor.y * size.y);
            UnityEditor.Handles.Label(worldPosition, text, style);
#endif
        }

        /// <summary>
        /// Draws cube for AoE, based on gizmoColor.
        /// </summary>
        /// <param name="gizmoColor">Gizmo color.</param>
        /// <param name="boxCollider">Explosion volume.</param>
        /// <param name="alphaForInsides">Percent of alpha for insides.</param>
        public static void DrawBoxCollider(Color gizmoColor, BoxCollider boxCollider, float alphaForInsides = 0.3f)
        {
            Color savedGizmoColor = gizmoColor;

            // The matrix places the box at the collider's world-space center with its rotation and
            // lossy scale, so the cubes are drawn at the origin with the local size. Example:
            // center (0,1,0) on an object scaled 2 gives a world center offset of (0,2,0).
            Gizmos.matrix = Matrix4x4.TRS(
                boxCollider.transform.TransformPoint(boxCollider.center),
                boxCollider.transform.rotation,
                boxCollider.transform.lossyScale);

            Gizmos.color = savedGizmoColor; // renders as wire frame, so gizmoColor alpha percent
            Gizmos.DrawWireCube(Vector3.zero, boxCollider.size);

            // Color is a struct, so scaling this copy leaves the wire colour unchanged. With alpha
            // 1 and the default 0.3, the fill is drawn at alpha 0.3.
            savedGizmoColor.a *= alphaForInsides; // x% alpha
            Gizmos.color = savedGizmoColor; // renders as solid, so x% gizmoColor alpha
            Gizmos.DrawCube(Vector3.zero, boxCollider.size);

            // Later gizmo calls would otherwise inherit this collider's transform.
            Gizmos.matrix = Matrix4x4.identity; // reset matrix
        }
    }
}
