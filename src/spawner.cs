/*
 * spawn creates a copy of Bus at this position with no rotation.
 */
using UnityEngine;

public class spawner : MonoBehaviour {

    public GameObject Bus;
	void start () {
	
	}
    void spawn()
    {
        Instantiate(Bus, transform.position, Quaternion.identity);
    }
    
}
