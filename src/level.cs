/*
 * A Unity level-selection menu. Each level method asks the admanager singleton for a video ad,
 * turns on one level object and RCCCanvas, and turns off the menu canvas and the menu camera. free
 * does the same with bus1 in place of a level object. right and left switch between two menu
 * frames and swap which paging button is visible. The only shared state is the set of object
 * references assigned in the Inspector, and any that a called method uses must be set.
 */
using UnityEngine;
using UnityEngine.UI;

public class level : MonoBehaviour
{
	/// <summary>
	/// Each levelN object is turned on only by the matching leveN method, so level5 belongs to
	/// leve5.
	/// </summary>
	public GameObject levelcanvas, cam, bus1, level1, level2, level3,level4,level5,level6,level7,level8,level9,level10,level11,level12,level13,level14,level15,level16,level17,level18,level19,level20;
	public GameObject RCCCanvas,fram1,fram2,button1,button2;
	// Use this for initialization
	public void Start()
	{
		// A video ad is requested as soon as the component starts, before any level is picked, so
		// picking a level requests a second one.
		admanager.Instance.ShowVideo();
	}

	

	/// <summary>
	/// Free mode turns on bus1 instead of a levelN object. Its SetActive calls come in a different
	/// order than in the level methods, but all of them run in the same call, so the end state is
	/// the same.
	/// </summary>
	public void free()
	{
		
		admanager.Instance.ShowVideo();
		levelcanvas.SetActive(false);
		RCCCanvas.SetActive(true);
		bus1.SetActive(true);
		// With the menu camera off, the menu view stops rendering through cam once play begins.
		cam.SetActive(false);
	
	}
    /// <summary>
    /// leve1 to leve20 all repeat this pattern. A new level needs its own GameObject field, a
    /// matching method and a UI event that calls it.
    /// </summary>
    public void leve1()
    {
      

        admanager.Instance.ShowVideo();
        level1.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);
	}
    public void leve2()
    {
      

        admanager.Instance.ShowVideo();
        level2.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);
		
	}
    public void leve3()
    {
       
        admanager.Instance.ShowVideo();
        level3.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve4()
    {
        

        admanager.Instance.ShowVideo();
        level4.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve5()
    {
       

        admanager.Instance.ShowVideo();
        level5.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve6()
    {
       

        admanager.Instance.ShowVideo();
        level6.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve7()
    {
       

        admanager.Instance.ShowVideo();
        level7.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve8()
    {
        

        admanager.Instance.ShowVideo();
        level8.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve9()
    {
        

        admanager.Instance.ShowVideo();
        level9.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve10()
    {
       

        admanager.Instance.ShowVideo();
        level10.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
	
		cam.SetActive(false);

	}
    public void leve11()
    {
        

        admanager.Instance.ShowVideo();
        level11.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
	
		cam.SetActive(false);

	}
    public void leve12()
    {
        

        admanager.Instance.ShowVideo();
        level12.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve13()
    {
        
        admanager.Instance.ShowVideo();
        level13.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve14()
    {
       

        admanager.Instance.ShowVideo();
        level14.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve15()
    {
       

        admanager.Instance.ShowVideo();
        level15.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve16()
    {
       

        admanager.Instance.ShowVideo();
        level16.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);
		
	}
    public void leve17()
    {
       
        admanager.Instance.ShowVideo();
		// Of all the level methods, only leve17 also requests a banner ad.
		admanager.Instance.ShowBanner();
		level17.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve18()
    {
      

        admanager.Instance.ShowVideo();
        level18.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve19()
    {
       

        admanager.Instance.ShowVideo();
        level19.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
    public void leve20()
    {
     

        admanager.Instance.ShowVideo();
        level20.SetActive(true);
        RCCCanvas.SetActive(true);
		levelcanvas.SetActive(false);
		cam.SetActive(false);

	}
	/// <summary>
	/// right turns on fram2 and button1 and turns off fram1 and button2. left does the exact
	/// opposite, so the menu is always in one of these two states.
	/// </summary>
	public void right()
	{
		fram1.SetActive(false);
		fram2.SetActive(true);
		button1.SetActive(true);
		button2.SetActive(false);
	}
	public void left()
	{
		fram1.SetActive(true);
		fram2.SetActive(false);
		button1.SetActive(false);
		button2.SetActive(true);
	}
}
