/*
 * Shows Button while a collider overlaps this trigger; the public cam method turns cam1 on, hides
 * Button and sets the other objects.
 */
using UnityEngine;

public class camm : MonoBehaviour
{
    public GameObject cam1, cam2, Button, buttonTrigger, cube1, cube2, empty;

    /// <summary>
    /// This runs on every physics step during the overlap, so Button comes back after cam hides it
    /// if the collider is still inside.
    /// </summary>
    void OnTriggerStay(Collider col)
    {
        Button.SetActive(true);
    }
    public void cam()
    {
        cam1.SetActive(true);
        cam2.SetActive(false);
        Button.SetActive(false);
        buttonTrigger.SetActive(false);
        cube1.SetActive(false);
        cube2.SetActive(true);
        empty.SetActive(true);
    }
    void OnTriggerExit()
    {
        Button.SetActive(false);
    }
}
