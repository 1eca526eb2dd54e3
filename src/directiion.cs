/*
 * When an object tagged Player enters this trigger, shows only the Right object.
 */
using UnityEngine;

public class directiion : MonoBehaviour 
{
	public GameObject Right, Left, Strait;
	public void OnTriggerEnter(Collider Col){
		if (Col.CompareTag("Player")){
			Right.SetActive(true);
			Left.SetActive(false);
			Strait.SetActive(false);
		}
	}
}
