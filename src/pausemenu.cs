/*
 * OnPause shows pausePanel and sets timeScale to 0; OnUnPause hides pausePanel and start and sets
 * timeScale back to 1.
 */
using UnityEngine;

public class pausemenu : MonoBehaviour {

    public GameObject pausePanel;
    public GameObject start;

    void Start () {
    
	}

    public void OnPause()
    {
        pausePanel.SetActive(true);
        Time.timeScale = 0f;
    }
	public void OnUnPause()
	{
        pausePanel.SetActive (false);
		start.SetActive(false);
		Time.timeScale = 1f;
	}
}
