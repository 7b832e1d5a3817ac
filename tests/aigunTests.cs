/*
 * Each test starts from an emptied scene with one enemy at (1,0,0), a started gun with its fire
 * point at (0,1,0) and one-second frames, then sets Time.time before each Update and checks
 * facing, bullets and the gizmo.
 */
using UnityEngine;
using Xunit;

public class aigunTests
{
	aigun gun = new() { bullet = new(), FirePoint = new() { position = Vector3.UnitY } };

	public aigunTests()
	{
		// The scene is static and shared across tests, so without clearing it, earlier objects
		// would shift indices such as scene[1].
		GameObject.scene.Clear();
		new GameObject { tag = "Enemy" }.transform.position = Vector3.UnitX;
		gun.Start();
		Time.deltaTime = 1;
	}

	void Update(float time)
	{
		Time.time = time;
		gun.Update();
	}

	[Fact]
	public void TurnsAndFiresOncePerWholeSecond()
	{
		Update(1);
		Update(1.5f);
		Assert.Equal(1, gun.transform.forward.X, 3);
		// Index 0 is the enemy, so the first bullet sits at index 1.
		Transform bullet = GameObject.scene[1].transform;
		Assert.Equal(Vector3.UnitY, bullet.position);
		Assert.Equal(Quaternion.Identity, bullet.rotation);
		Assert.Equal(2000, bullet.rigidbody.force.X, 1);
		Update(2);
		Assert.Equal(3, GameObject.scene.Count);
	}

	[Fact]
	public void HoldsFireAtMultiplesOf150AndOutOfRange()
	{
		Update(150.5f);
		gun.target.position *= 30;
		Update(151);
		Assert.Single(GameObject.scene);
	}

	[Fact]
	public void DrawsRangeAsRedWireSphere()
	{
		gun.transform.position = Vector3.One;
		gun.OnDrawGizmosSelected();
		Assert.Equal(Color.red, Gizmos.color);
		Assert.Equal(Vector3.One, Gizmos.center);
		Assert.Equal(30, Gizmos.radius);
	}
}
