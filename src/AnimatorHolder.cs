using UnityEngine;

public class AnimatorHolder : MonoBehaviour {

	public Animator _animator;

	// Use this for initialization
	void Start () {
		 // _animator stays null until Start has run.
		 _animator = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {


	}
}
