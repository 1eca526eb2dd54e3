/*
 * Every frame it casts a 2-unit ray, draws it in the editor, and logs when the ray hits a
 * Player-tagged collider.
 */
using UnityEngine;

public class raycast : MonoBehaviour {
    public GameObject button;

    // Update is called once per frame
    void Update () {
        RaycastHit hit;
        // Vector3.forward is a world-space direction, so the ray ignores this object's rotation.
        Ray ray = new Ray(transform.position, Vector3.forward);
        Debug.DrawRay(transform.position, Vector3.forward *2, Color.green);
        if (Physics.Raycast(ray, out hit, 2)){
            if (hit.collider.tag == "Player")
            {
                Debug.Log("hello");
            }
        }
    }
}
