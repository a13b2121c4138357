/*
 * On a mouse press during active play, this plays the shot sound, triggers the shoot animation,
 * spends one arrow, and spawns an arrow at the bow's position.
 */
using UnityEngine;

public class gun : MonoBehaviour {
	
	public GameObject arrow;
	private Animator _animator;
	
	public AudioClip au_vut;

	AudioSource au;

	// Use this for initialization
	void Start () {
		_animator = transform.GetComponent<Animator>();
		au=GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		// The Time.timeScale == 1 test blocks shooting while intro_panel2 holds the game at
		// 0.0001. The test also blocks shooting whenever the scale is anything other than exactly
		// 1.
		if(Input.GetMouseButtonDown(0) && !timer.IsTimeUp() && !deadland.isDead()
		   && !ArrowCounter.HasNoArrows() && Time.timeScale == 1){
			au.PlayOneShot (au_vut, 1);
			_animator.SetTrigger("shoot");
			_animator.SetTrigger("idle");

			ArrowCounter.DecrementArrows();
			Instantiate(arrow, transform.position, Quaternion.identity);
		}
	}
}
