using UnityEngine;

/// <summary>
/// Plays the sixth medal animation once the best score is 700 or more.
/// </summary>
public class medal_in6 : MonoBehaviour 
{
	private Animator _animator;
	
	void Start () 
	{
		_animator=transform.GetComponent<Animator>();
		if(PlayerPrefs.GetInt("best")>=700)
		{
			_animator.SetTrigger("medal_in");
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
