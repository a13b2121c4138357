using UnityEngine;

/// <summary>
/// Plays the fourth medal animation once the best score is 400 or more.
/// </summary>
public class medal_in4 : MonoBehaviour 
{
	private Animator _animator;
	
	void Start () 
	{
		_animator=transform.GetComponent<Animator>();
		if(PlayerPrefs.GetInt("best")>=400)
		{
			_animator.SetTrigger("medal_in");
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
