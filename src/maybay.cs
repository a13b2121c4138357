using UnityEngine;

/// <summary>
/// Moves the object left every frame and jumps it 15 units right when it touches BGLooper.
/// </summary>
public class maybay : MonoBehaviour 
{
	private float g = -9.8f;   
	public float SpeedFactor=0.3f;
	
	// Use this for initialization

	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// g is negative, so the step is leftward: 0.3 * -9.8 * dt, about -0.049 units at 60 fps.
		transform.position += Vector3.right * SpeedFactor* ( g *  Time.deltaTime);

	}

	void OnTriggerEnter2D(Collider2D collider)
	{
		if(collider.name=="BGLooper")
		{
			Vector3 pos=transform.position;
			pos.x+=15;
			transform.position=pos;
		}
	}
}
