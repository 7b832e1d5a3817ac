using UnityEngine;

[System.Serializable]
public class aigun : MonoBehaviour{

	public  Transform FirePoint;
	public  Transform target;
	public  float damp = 1.0f;
	public  Transform bullet;
	public  int savedTime;
	public  int chaseRange = 30;
	public virtual void Start()
	{
		target = GameObject.FindWithTag("Enemy")?.transform;
	}

	// Update is called once per frame
	public virtual void Update()
	{
		if(target)
		{
			// Determine which direction to rotate towards
			float distance = Vector3.Distance(target.position, transform.position);
			
			Quaternion targetRotation = Quaternion.LookRotation(target.position - transform.position);
			
			// Smoothly rotate towards the target point.
			transform.rotation = Quaternion.Slerp(transform.rotation, targetRotation, Time.deltaTime * damp);
			// Whole seconds: at 300.4s second is 300, and 300 % 150 == 0 skips firing for that
			// second.
			int second = (int)Time.time;
			int secondInCycle = second % 150;

			if (distance < chaseRange && secondInCycle != 0) {

				Shoot(second);

			}
		}
	}
	public virtual void Shoot(int second)
	{
		// Fires at most once per whole second, because savedTime keeps the last second fired.
		if(second != savedTime)
		{
			Transform shootBullet = Instantiate(bullet,FirePoint.position,FirePoint.rotation);
			// Force of 2000 along the turret's facing.
			shootBullet.rigidbody.AddForce(transform.forward * 2000);
			savedTime = second;
		}	
	}
	public virtual void OnDrawGizmosSelected() {
	Gizmos.color = Color.red;
	Gizmos.DrawWireSphere (transform.position, chaseRange);
	}

	
}
