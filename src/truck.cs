/*
 * trucksimulator opens a fixed store listing through Application.OpenURL.
 */
using UnityEngine;

public class truck : MonoBehaviour {

    public void trucksimulator()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.cargogame&hl=en");
    }
}
