using UnityEngine;

/// <summary>
/// Plays the first medal animation once the best score is 100 or more.
/// </summary>
public class medal_in1 : MonoBehaviour 
{
	private Animator _animator;

	void Start () 
	{
		_animator=transform.GetComponent<Animator>();
		if(PlayerPrefs.GetInt("best")>=100)
		{
			_animator.SetTrigger("medal_in");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
