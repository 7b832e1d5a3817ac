// An example that plays Unity's part for the turret.
using System;
using UnityEngine;

// Places one enemy at the three coordinates given as arguments, steps the turret in half-second
// frames while time is under five seconds, printing its facing and the scene count less the enemy,
// then prints the last gizmo.
new GameObject { tag = "Enemy" }.transform.position = new Vector3(Array.ConvertAll(args, float.Parse));
aigun gun = new() { bullet = new(), FirePoint = new() };
gun.Start();
for (Time.deltaTime = 0.5f; Time.time < 5; Time.time += Time.deltaTime)
{
	gun.Update();
	Console.WriteLine($"{Time.time}s: facing {gun.transform.forward}, bullets {GameObject.scene.Count - 1}");
}
gun.OnDrawGizmosSelected();
Console.WriteLine($"gizmo: {Gizmos.color}, centre {Gizmos.center}, radius {Gizmos.radius}");
