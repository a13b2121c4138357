/*
 * Every second, starting half a second in, throws a burst of randomly picked prefabs from y = -7
 * using an upward physics impulse.
 */
using UnityEngine;

public class proxenke : MonoBehaviour {
    [SerializeField]
    private GameObject[] ba;
    private Vector2 throwForce ;
	// Use this for initialization
	void Start () {
        InvokeRepeating("classic_mode", 0.5f, 1f);

	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void classic_mode()
    {

        // The bound is drawn again on each pass from 3 to 6, so at least three objects spawn and
        // at most six.
        for (byte i = 0; i < Random.Range(3, 7); i++)
        {
            throwForce = new Vector2(Random.Range(-2f, 2f), Random.Range(4, 7));
            GameObject obj = Instantiate(ba[Random.Range(0, ba.Length)], new Vector3(Random.Range(-2, 5), -7, 0), Quaternion.identity);
            obj.GetComponent<Rigidbody2D>().AddForce(throwForce, ForceMode2D.Impulse);
            
        }
    }
}
