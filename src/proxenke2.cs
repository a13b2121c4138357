/*
 * Works the same as the single burst spawner, but with two repeating schedules 0.3 seconds apart,
 * giving two bursts each second.
 */
using UnityEngine;

public class proxenke2 : MonoBehaviour {
    [SerializeField]
    private GameObject[] ba;
    private Vector2 throwForce;
    // Use this for initialization
    void Start () {
        InvokeRepeating("classic_mode", 0.5f, 1f);
        InvokeRepeating("classic_mode", 0.8f, 1f);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    void classic_mode()
    {

        // Each pass draws a new bound. Integer Random.Range excludes its maximum, so spawn x runs
        // from -2 to 4 and the upward force from 4 to 6.
        for (byte i = 0; i < Random.Range(3, 7); i++)
        {
            throwForce = new Vector2(Random.Range(-2f, 2f), Random.Range(4, 7));
            GameObject obj = Instantiate(ba[Random.Range(0, ba.Length)], new Vector3(Random.Range(-2, 5), -7, 0), Quaternion.identity);
            obj.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);

        }
    }
}
