using UnityEngine;
using System.Collections;

[System.Serializable]
public class FallingCloud : MonoBehaviour 
{
	public System.Type NumberType = typeof(float);
	public float x_min ;
	public float x_max ;
	
	public int move = 1;
	public int move_speed = 5;
	
	public float SpawnX;
	
	public bool chmurka;
	
	public int one_sound;

	public GameObject Effect1;
	public GameObject Effect2;

	
	public int cpu;

	
	public void Start () 
	{
		cpu = SystemInfo.processorCount;
				 
		SpawnX = Random.Range(x_min, x_max);
		Vector3 position = transform.position;
		position.x = SpawnX ;
		transform.position = position;
		
		if (chmurka == true)
			{
				transform.localScale *= Random.Range(0.4f, 1.0f);
				position = transform.position;
				position.z += Random.Range(-1.5f, 1.5f);
				transform.position = position;
				move_speed = Random.Range(3,6);
			}
	}

	public void Update () 
	{
		
		Move();
		if (transform.position.y < 2)
			{
				StartCoroutine(PlaySound()); 
			}		
		
		if (transform.position.y < -20)
			{
				Destroy(gameObject);
			}
	}
	
	public void Move ()
	{
		if (move == 1)
			{
				move = 0;
				Vector3 position = transform.position;
				if (chmurka == true)
					{
						position.y -= move_speed * Time.deltaTime;
					}
					else
					{
						position.y -= 5 * Time.deltaTime;
					}
				transform.position = position;
					
				move = 1;
			}
	}
	
	public IEnumerator PlaySound ()
	{
		if (one_sound == 0)
			{
				Debug.Log("dzwiek");
				one_sound = 1;
				
				Effect1.GetComponent<ParticleEmitter>().emit = true;			
				Effect2.GetComponent<ParticleEmitter>().emit = true;		
				
				if ( cpu > 1 )
					{
						GetComponent<AudioSource>().Play();
						Debug.Log("play sound");
						yield return new WaitForSeconds(GetComponent<AudioSource>().clip.length);	
						GetComponent<AudioSource>().Stop();
					}
			}
	}
}
