/*
 * Drops a game object straight down from a random horizontal position and destroys it once it
 * falls below y = -20. When chmurka is set, Start also randomizes its size, depth and fall speed
 * before Update starts moving it each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class FallingObject: MonoBehaviour {
	public Type TargetType;
	public float x_min;
	public float x_max;
	
	/// <summary>
	/// Move only acts while this is 1, so any other value freezes the object where it is.
	/// </summary>
	public int move;
	public int move_speed;
	
	public float SpawnX;
	public bool chmurka;
	
	public FallingObject ()
	{
		this.TargetType = typeof(float);
		this.move = 1;
		this.move_speed = 5;
	}
	
	public virtual void Start ()
	{
		this.SpawnX = UnityEngine.Random.Range(this.x_min, this.x_max);
		{
			var spawnPosition = this.transform.position;
		
			spawnPosition.x = this.SpawnX;
			
			this.transform.position = spawnPosition;
		}
		if(this.chmurka)
		{
			{
				// Scales the object uniformly to between 40% and 100% of its current size.
				this.transform.localScale = (this.transform.localScale * UnityEngine.Random.Range(0.4f, 1));
			}
			var depth = (this.transform.position.z + UnityEngine.Random.Range(-1.5f, 1.5f));
			{
				var depthPosition = this.transform.position;
			
				depthPosition.z = depth;
				
				this.transform.position = depthPosition;
			}
			// Integer Random.Range excludes its upper bound, so the speed is 3, 4 or 5 units per
			// second.
			this.move_speed = UnityEngine.Random.Range(3, 6);
		}
	}
	
	public virtual void Update ()
	{
		Move();
		// The check runs after moving, so an object is destroyed in the same frame it crosses y =
		// -20.
		if((this.transform.position.y < -20))
		{
			UnityEngine.MonoBehaviour.Destroy(this.gameObject);
		}
	}
	
	public virtual void Move ()
	{
		if((1 == this.move))
		{
			this.move = 0;
			if(this.chmurka)
			{
				{
					var height = (this.transform.position.y - (this.move_speed * UnityEngine.Time.deltaTime));
					var position = this.transform.position;
				
					position.y = height;
					
					this.transform.position = position;
				}
			}
			else
			{
				{
					// Objects without chmurka fall at a fixed 5 units per second and ignore
					// move_speed.
					var height = (this.transform.position.y - (5f * UnityEngine.Time.deltaTime));
					var position = this.transform.position;
				
					position.y = height;
					
					this.transform.position = position;
				}
			}
			this.move = 1;
		}
	}
}
