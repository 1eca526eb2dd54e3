/*
 * After ten seconds, switches cameras, hides stop, shows the over panel and pauses the game.
 */
using UnityEngine;

public class over : MonoBehaviour
{
	public float timer;
	public GameObject cam1, cam2, stop, overpanel;
	public over() => this.timer = 10f;
	
	public void Update(){
		this.timer -= Time.deltaTime;
		if (this.timer <= 0){
			this.timer = 0;
			cam1.SetActive(true);
			cam2.SetActive(false);
			stop.SetActive(false);
			overpanel.SetActive(true);
			// A zero timeScale also makes deltaTime zero.
			Time.timeScale = 0;	
		}
	}
}
