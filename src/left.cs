/*
 * When a Player-tagged collider enters, it leaves only lef active among righ, lef and satrai.
 */
using UnityEngine;

public class left : MonoBehaviour
{
    public GameObject righ, lef, satrai;
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
                righ.SetActive(false);
                lef.SetActive(true);
                satrai.SetActive(false);
        }
    }
}
