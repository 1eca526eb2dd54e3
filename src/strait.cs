/*
 * When a Player-tagged collider enters, it leaves only satrai active among righ, lef and satrai.
 */
using UnityEngine;

public class strait : MonoBehaviour
{
    public GameObject righ, lef, satrai;
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            righ.SetActive(false);
            lef.SetActive(false);
            satrai.SetActive(true);
        }
    }
}
