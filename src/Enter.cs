/*
 * Shows Button while any collider is inside this trigger.
 */
using UnityEngine;

public class Enter : MonoBehaviour
{
    public GameObject Button;
    void OnTriggerEnter()
    {
        Button.SetActive(true);
    }
    void OnTriggerExit()
    {
        Button.SetActive(false);
    }
}
