/*
 * Hides the cube once ten seconds of scaled time have passed.
 */
using UnityEngine;

public class timer : MonoBehaviour
{
	public float a;
	public GameObject cube;
	public timer() => a = 10f;
	
	public void Update(){
		a -= Time.deltaTime;
		if (a <= 0){
			a = 0;
			cube.SetActive(false);
		}
	}
}
