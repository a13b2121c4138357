/*
 * Sets up the play scene from the stored "bommode" value. Each mode destroys the other modes' UI
 * objects by name and schedules spawn routines with InvokeRepeating. The four spawn methods share
 * one pattern: pick a random prefab from a serialized array, place it at a random position, and
 * give its Rigidbody2D an impulse stored in throwForce. Mode 3 schedules no spawns; it
 * instantiates gaidam and hides the arrow, time and bomb panels by zero scale while showing the
 * heart panel.
 */
using UnityEngine;

public class control_mode : MonoBehaviour {
	
	[SerializeField]
	private GameObject[] ba;
	[SerializeField]
	private GameObject[] ba2;
	[SerializeField]
	private GameObject[] ba3;

	private Vector2 throwForce;
	
	[SerializeField]
	private GameObject[] bird_trai;
	public GameObject gaidam;
	
	// Use this for initialization
	void Start () 
	{
		// Mode 0 spawns from bird_trai every 15 s and from ba2 every 20 s. Mode 1 only removes
		// objects and schedules nothing here.
		if(PlayerPrefs.GetInt("bommode")==0){
			Destroy(GameObject.Find("bommode"));
			Destroy(GameObject.Find("challenge"));
			InvokeRepeating("chim_trai", 15, 15);
			InvokeRepeating("frantic_mode", 20, 20);
		}
		if(PlayerPrefs.GetInt("bommode")==1){
			Destroy(GameObject.Find("classic"));
			Destroy(GameObject.Find("challenge"));
		}
		if(PlayerPrefs.GetInt("bommode")==2){
			Destroy(GameObject.Find("bommode"));
			Destroy(GameObject.Find("classic"));
			Destroy(GameObject.Find("challenge"));
			InvokeRepeating("classic_mode", 0.5f, 1);
			InvokeRepeating("chim_trai", 15, 15);
			// A random first delay staggers the ba2 spawns (10–20 s) and ba3 spawns (5–30 s).
			// After that they repeat at fixed 20 s and 30 s intervals.
			InvokeRepeating("frantic_mode", Random.Range(10f,20f), 20);
			InvokeRepeating("accele_mode", Random.Range(5f,30f), 30);
		}
		if(PlayerPrefs.GetInt("bommode")==3){
			Destroy(GameObject.Find("bommode"));
			Destroy(GameObject.Find("classic"));
			Instantiate(gaidam,new Vector3(0,3,0),transform.localRotation);
			GameObject.Find("arrowpanel").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("timepanel").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("bombpanel").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("heartpanel").transform.localScale=new Vector3(1,1,1);
		}
	}
	
	// Update is called once per frame
	void Update () 
	{	
	}
	
	void chim_trai(){
			byte b;
			// Random.Range(1,1) returns 1, so each call spawns exactly one bird. The integer
			// ranges in the next lines return only their minimum, so every bird starts at (8,2,0)
			// and is pushed left.
			for (b = 0; b < Random.Range(1,1); b++){
				throwForce = new Vector2(Random.Range(-9f,-12f), Random.Range(6,9));
				GameObject spawned = Instantiate(bird_trai[Random.Range(0, bird_trai.Length)], new Vector3(Random.Range(8,9), Random.Range(2,3),0), Quaternion.identity);
				spawned.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
			}
		}
	void classic_mode(){
			byte b;
			// The bound is re-drawn on every iteration, so b = 0, 1 and 2 always pass and b = 6
			// never does. Each call therefore spawns between 3 and 6 objects.
			for (b = 0; b < Random.Range(3,7); b++){
				throwForce = new Vector2(Random.Range(-2f,2f), Random.Range(4,7));
				GameObject spawned = Instantiate(ba[Random.Range(0, ba.Length)], new Vector3(Random.Range(-2,5), -7,0), Quaternion.identity);
				spawned.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
			}
		}
	void frantic_mode(){
			byte b;
			// An integer Random.Range(1,2) always returns 1, so one object is spawned per call.
			for (b = 0; b < Random.Range(1,2); b++){
				throwForce = new Vector2(Random.Range(-2f,1f), Random.Range(12,15));
				GameObject spawned = Instantiate(ba2[Random.Range(0, ba2.Length)], new Vector3(Random.Range(2,4), -5,0),  Quaternion.identity);
				spawned.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
			}
		}
	void accele_mode(){
		byte b;
			// Same single-spawn pattern as frantic_mode, but it draws from ba3.
			for (b = 0; b < Random.Range(1,2); b++){
				throwForce = new Vector2(Random.Range(-2f,1f), Random.Range(12,15));
				GameObject spawned = Instantiate(ba3[Random.Range(0, ba3.Length)], new Vector3(Random.Range(2,4), -5,0),  Quaternion.identity);
				spawned.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
			}
		}
}
