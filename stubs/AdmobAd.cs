// Stand-in for the ad service's AdmobAd: an ad service is not rebuilt here. Nothing is fetched;
// an interstitial is only marked ready, and showing one writes a line and counts it.
using System;

public class AdmobAd
{
    static readonly AdmobAd instance = new AdmobAd();

    public static AdmobAd Instance() => instance;

    public bool InterstitialReady { get; private set; }
    public int InterstitialsShown { get; private set; }

    public void LoadInterstitialAd() => InterstitialReady = true;

    public void ShowInterstitialAd()
    {
        if (!InterstitialReady)
            return;
        InterstitialReady = false;
        InterstitialsShown++;
        Console.WriteLine("Interstitial ad shown");
    }
}
