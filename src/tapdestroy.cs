/*
 * Removes its own object once the shared score rises above zero.
 */
using UnityEngine;

public class tapdestroy : MonoBehaviour {
	void Start ()
    {
	
	}
	

	void Update ()
    {
        if (score.returnscore()>0)
        {
            Destroy(gameObject);
        }
	}
}
