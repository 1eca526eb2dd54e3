/*
 * The two methods are opposite toggles: ondrive shows reverse and brake and hides drivin and gas,
 * and onrevese undoes that.
 */
using UnityEngine;

public class driving : MonoBehaviour {

	public GameObject drivin, reverse, gas, brake;
	public void ondrive()
	{
		drivin.SetActive (false);
		reverse.SetActive (true);
		gas.SetActive (false);
		brake.SetActive (true);
	}

	public void onrevese()
	{
		drivin.SetActive (true);
		reverse.SetActive (false);
		gas.SetActive (true);
		brake.SetActive (false);
	}

}
