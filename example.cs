#:project src
using SydeRa;
using UnityEngine;

// The engine's part: a moved, scaled collider, drawn as OnDrawGizmos would.
BoxCollider box = new() { center = new(0, 1, 0), size = new(1, 1, 1) };
box.transform.position = new(5, 0, 0);
box.transform.lossyScale = new(2, 2, 2);
DebugDisplay.DrawBoxCollider(new(0, 1, 0, 1), box);
DebugDisplay.DrawText("box", new(5, 4, 0), new(0, 1, 0, 1), new(0.5f, 0.5f));
