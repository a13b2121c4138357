using UnityEngine;

public class move_new : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(gameObject.transform.position.y>10)
		{
			Destroy(gameObject);
		}

		// The object is destroyed as soon as any end-of-round condition holds.
		if(timer.IsTimeUp()||deadland.isDead()||ArrowCounter.HasNoArrows())
		{
			Destroy(gameObject);
		}
	}
}
