/*
 * On start it calls admanager's ShowBanner, and it calls ShowVideo before loading the named level
 * or quitting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class bottonmanager : MonoBehaviour 
{
    public GameObject LoadingScreenBG;
    public GameObject LevelSelector;
    public GameObject mainmenu;

    public void Start()
    {
        admanager.Instance.ShowBanner();
}
    public void NewGameBtn(string newGameLevel)
    {
        admanager.Instance.ShowVideo();
        // The loading screen is turned on before LoadLevel so that it covers the scene switch.
        LoadingScreenBG.SetActive(true);
        Application.LoadLevel(newGameLevel);
    }
    public void ExitGameBtn()
    {
        admanager.Instance.ShowVideo();
        Application.Quit();
    }
}
