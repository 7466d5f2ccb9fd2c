/*
 * Holds the player's three currencies and four purchase flags. Each unlock method only sets its
 * flag to true, so calling it again changes nothing. UIManager reads the currencies when it
 * refreshes its texts.
 */
using UnityEngine;

public class Homebase : MonoBehaviour
{
    public float cash;
    public int darkMatter;
    public int prestigeCurrency;

    public bool starterPackBool;
    public bool epicBundleBool;
    public bool adsDisabledBool;
    public bool exodusBundleBool;

    public void StarterPackUnlock()
    {
        starterPackBool = true;
    }

    public void EpicBundleUnlock()
    {
        epicBundleBool = true;
    }

    public void DisableAds()
    {
        adsDisabledBool = true;
    }

    public void ExodusBundleUnlock()
    {
        exodusBundleBool = true;
    }
}
