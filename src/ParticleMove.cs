/*
 * Launches a particle upward with random sideways speed, then each frame moves it under gravity,
 * bounces it off the ground, shrinks it and adds it to the shared tally until it is tiny, then
 * destroys it.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class ParticleMove : MonoBehaviour
{
	private float START_SPEED;

	private Vector3 vel;

	public ParticleMove()
	{
		START_SPEED = 3f;
	}

	public IEnumerator Start()
	{
		vel.x = RuntimeServices.UnboxSingle(Util.RandZeroCenter(START_SPEED));
		vel.y = (0.3f + UnityEngine.Random.value)*START_SPEED;
		vel.z = RuntimeServices.UnboxSingle(Util.RandZeroCenter(START_SPEED));
		while (transform.localScale.sqrMagnitude > 0.001f)
		{
			transform.position = transform.position + vel*Time.deltaTime;
			vel.y = vel.y - 5f*Time.deltaTime;
			if (transform.position.y < 0)
			{
				Vector3 position = transform.position;
				position.y = 0;
				transform.position = position;
				// Flips the fall and keeps 90% of the speed, so -4 becomes 3.6.
				vel.y = vel.y*-0.9f;
			}
			transform.localScale = transform.localScale*(1 - 1f*Time.deltaTime);
			Util.numberOfObjects = checked(Util.numberOfObjects + 1);
			yield return null;
		}
		Destroy(gameObject);
		yield break;
	}

	public void Main()
	{
	}
}
