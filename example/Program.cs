/*
 * Builds the components by hand and connects them, then for each standard-input line puts the text
 * in the code field, calls CodeEnter and prints a summary of the resulting state. Only this start
 * code and the tests create the scene, both through BuildScene. Reading stops at end of input.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// The start: does what the Unity scene does for Codes, then presses the redeem button once for each line read.
public static class Program
{
    // Creates each component and fills the fields that the inspector would fill.
    public static Codes BuildScene()
    {
        // One Homebase instance goes to both UIManager and Codes, so UIManager's text refreshes
        // read the same object that Codes holds.
        Homebase homebase = new Homebase();
        return new Codes
        {
            uiManager = new UIManager
            {
                homebase = homebase,
                cashText = new Text { text = "0" },
                darkMatterText = new Text { text = "0" },
                prestigeCurrencyText = new Text { text = "0" },
            },
            homebase = homebase,
            planets = new Planets(),
            beacon = new Beacon(),
            challenge = new Challenge { starPanel = new GameObject(), badges = new int[3] },
            managers = new Managers(),
            codeText = new Text(),
            codeUsedBool = new bool[49],
        };
    }

    // One line of what the player sees.
    public static string Describe(Codes codes)
    {
        // Badges print as a total plus each slot, so awards that land in random slots can still be
        // read.
        Homebase homebase = codes.homebase;
        Challenge challenge = codes.challenge;
        return "cash " + codes.uiManager.cashText.text
            + " | dark matter " + codes.uiManager.darkMatterText.text
            + " | prestige " + codes.uiManager.prestigeCurrencyText.text
            + " | tokens " + codes.beacon.tokens
            + " | badges " + challenge.badges.Sum() + " (" + string.Join(" ", challenge.badges) + ")"
            + " | star panel " + (challenge.starPanel.activeSelf ? "open" : "closed")
            + " | starter pack " + homebase.starterPackBool
            + " | epic bundle " + homebase.epicBundleBool
            + " | exodus bundle " + homebase.exodusBundleBool
            + " | ads off " + homebase.adsDisabledBool
            + " | manager pack free " + codes.managers.managerPackFreeFromRestoreBool;
    }

    public static void Main()
    {
        Codes codes = BuildScene();
        string line;
        // ReadLine returns null only at end of input, which ends the loop; an empty line still
        // goes through CodeEnter.
        while ((line = Console.ReadLine()) != null)
        {
            codes.codeText.text = line;
            codes.CodeEnter();
            Console.WriteLine(Describe(codes));
        }
    }
}
