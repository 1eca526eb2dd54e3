// A plain stand-in for the game's gateway to an ad service; ad services are not rebuilt here, so each
// request is printed and no ad is shown.
using System;
using UnityEngine;

public class admanager : MonoBehaviour
{
    public static admanager Instance;

    void Awake() => Instance = this;

    public void ShowBanner() => Console.WriteLine("ad: banner");

    public void ShowVideo() => Console.WriteLine("ad: video");
}
