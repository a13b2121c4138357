using UnityEngine;

/// <summary>
/// Stores its own Animator on start; it has no other behaviour.
/// </summary>
public class play_bt : MonoBehaviour 
{
	public Animator _animator;


	// Use this for initialization
	void Start () 
	{
		_animator = GetComponent<Animator> ();

	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}


}
