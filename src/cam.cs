/*
 * When a Player-tagged collider enters this trigger, it turns cam1 on and cam2 off and sets the
 * other objects to a fixed state.
 */
using UnityEngine;

public class cam : MonoBehaviour {

    public GameObject cam1, cam2, box, buttonTrigger, cube1, cube2, empty;
    void OnTriggerEnter(Collider col)
        {
            // Other colliders are ignored, and entering again only reapplies the same states.
            if(col.gameObject.tag == "Player")
            {
                cam1.SetActive(true);
                cam2.SetActive(false);
                buttonTrigger.SetActive(false);
                cube1.SetActive(false);
                cube2.SetActive(true);
                empty.SetActive(true);
                box.SetActive(true);
            }
    }
}
