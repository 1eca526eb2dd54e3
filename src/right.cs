/*
 * When a Player-tagged collider enters, it leaves only righ active among righ, lef and satrai.
 */
using UnityEngine;

public class right : MonoBehaviour
{
    public GameObject righ, lef, satrai;
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            righ.SetActive(true);
            lef.SetActive(false);
            satrai.SetActive(false);
        }
    }
}
