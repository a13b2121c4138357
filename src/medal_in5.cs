using UnityEngine;

/// <summary>
/// Plays the fifth medal animation once the best score is 600; there is no 500 step.
/// </summary>
public class medal_in5 : MonoBehaviour 
{
	private Animator _animator;
	
	void Start () 
	{
		_animator=transform.GetComponent<Animator>();
		if(PlayerPrefs.GetInt("best")>=600)
		{
			_animator.SetTrigger("medal_in");
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
