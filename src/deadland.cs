using UnityEngine;

public class deadland : MonoBehaviour {

	/// <summary>
	/// Static, so it is reset in both Awake and Start because it would otherwise carry over from
	/// the last scene.
	/// </summary>
	public static bool dead;

	// Use this for initialization
	void Awake () {
		dead = false;
	}

	void Start () {
		dead = false;
	}

	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter2D(Collider2D col){
		if(col.gameObject.tag == "bomroi"){
			dead=true;
		}
	}
	public static bool isDead(){	
		return dead;
	}
}
