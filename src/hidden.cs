using UnityEngine;

public class hidden : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {

		// Any end condition hides this object by setting its scale to zero.
		if(timer.IsTimeUp()||ArrowCounter.HasNoArrows()||heart.hetHeart()||BombCounter.hetbom()||deadland.isDead() ){
				gameObject.transform.localScale=new Vector3(0,0,0);
		}
	}
}
