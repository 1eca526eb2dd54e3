/*
 * After ten seconds, swaps from cam2 to cam1, hides stop and shows box, applying this again every
 * frame.
 */
using UnityEngine;

public class timer1 : MonoBehaviour
{
	public float timer;
	public GameObject cam1, cam2, stop, box;
	public timer1() => this.timer = 10f;
	
	public void Update(){
		this.timer -= Time.deltaTime;
		if (this.timer <= 0){
			this.timer = 0;
			cam1.SetActive(true);
			cam2.SetActive(false);
			stop.SetActive(false);
			box.SetActive(true);
		}
	}
}
