using UnityEngine;

/// <summary>
/// Plays the third medal animation once the best score is 300 or more.
/// </summary>
public class medal_in3 : MonoBehaviour 
{
	private Animator _animator;
	
	void Start () 
	{
		_animator=transform.GetComponent<Animator>();
		if(PlayerPrefs.GetInt("best")>=300)
		{
			_animator.SetTrigger("medal_in");
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
