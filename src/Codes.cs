/*
 * Redeems typed reward codes in a Unity game: the text of a UI field is compared against a fixed
 * set of code strings, and each match grants a currency amount, a bundle unlock, beacon tokens,
 * prestige currency, challenge badges or a free manager pack. Each code has its own slot in
 * codeUsedBool, which is checked before the grant and set after it, so a code pays out once for as
 * long as that array keeps its values. Currency grants write to the Homebase fields and then ask
 * UIManager to refresh the matching display.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every reference field below is expected to be assigned in the Inspector; none is looked up in
/// code, so a missing one throws a NullReferenceException the first time a branch uses it.
/// </summary>
public class Codes : MonoBehaviour
{
    public UIManager uiManager;
    public Homebase homebase;
    public Planets planets;
    public Beacon beacon;
    public Challenge challenge;
    public Managers managers;
    /// <summary>
    /// One flag per code, indexed 0 to 48 in the order the branches appear. The array needs at
    /// least 49 elements, or entering a code whose index lies past the end throws
    /// IndexOutOfRangeException.
    /// </summary>
    public bool[] codeUsedBool;

    /// <summary>
    /// Holds the last entered text; it is overwritten on every call and only read inside CodeEnter.
    /// </summary>
    public string code;
    public int codeInt;
    /// <summary>
    /// The source of the entered code, read verbatim when CodeEnter runs.
    /// </summary>
    public Text codeText;

    /// <summary>
    /// Picks exactly one branch by exact, case-sensitive string equality. Input that matches no
    /// code, including an empty field or one with extra spaces, falls through every branch and
    /// changes nothing.
    /// </summary>
    public void CodeEnter()
    {
        // The text is not trimmed or parsed, so "3300 " or " 3300" will not match "3300".
        code = codeText.text;
        if (code == "3300")
        {
            // The used-flag test comes before the grant. For example, entering "3300" with
            // codeUsedBool[0] false adds 1000 to cash and sets the flag. A second entry finds it
            // true and skips the whole block.
            if (codeUsedBool[0] == false)
            {
                homebase.cash += 1000;
                // The refresh follows the addition, so the display shows the new total.
                uiManager.CashUpdate();
                // The flag is set only after the reward, so an exception thrown in the grant or
                // refresh leaves it false.
                codeUsedBool[0] = true;
            }
        }
        else if (code == "3305")
        {
            if (codeUsedBool[1] == false)
            {
                homebase.cash += 100000;
                uiManager.CashUpdate();
                codeUsedBool[1] = true;
            }
        }
        else if (code == "3310")
        {
            if (codeUsedBool[2] == false)
            {
                homebase.cash += 1000000;
                uiManager.CashUpdate();
                codeUsedBool[2] = true;
            }
        }
        else if (code == "3315")
        {
            if (codeUsedBool[3] == false)
            {
                homebase.cash += 1000000000;
                uiManager.CashUpdate();
                codeUsedBool[3] = true;
            }
        }
        else if (code == "3320")
        {
            if (codeUsedBool[4] == false)
            {
                // From this branch on, the amounts are float literals. Such large values cannot be
                // written as int literals, and cash has to accept a float operand for these lines
                // to compile.
                homebase.cash += 1000000000000f;
                uiManager.CashUpdate();
                codeUsedBool[4] = true;
            }
        }
        else if (code == "3325")
        {
            if (codeUsedBool[5] == false)
            {
                homebase.cash += 1000000000000000f;
                uiManager.CashUpdate();
                codeUsedBool[5] = true;
            }
        }
        else if (code == "3330")
        {
            if (codeUsedBool[6] == false)
            {
                homebase.cash += 1000000000000000000f;
                uiManager.CashUpdate();
                codeUsedBool[6] = true;
            }
        }
        else if (code == "3335")
        {
            if (codeUsedBool[7] == false)
            {
                homebase.cash += 1000000000000000000000f;
                uiManager.CashUpdate();
                codeUsedBool[7] = true;
            }
        }
        else if (code == "3340")
        {
            if (codeUsedBool[8] == false)
            {
                homebase.cash += 1000000000000000000000000f;
                uiManager.CashUpdate();
                codeUsedBool[8] = true;
            }
        }
        else if (code == "3345")
        {
            if (codeUsedBool[9] == false)
            {
                homebase.cash += 1000000000000000000000000000f;
                uiManager.CashUpdate();
                codeUsedBool[9] = true;
            }
        }
        else if (code == "3350")
        {
            if (codeUsedBool[10] == false)
            {
                homebase.cash += 1000000000000000000000000000000f;
                uiManager.CashUpdate();
                codeUsedBool[10] = true;
            }
        }
        else if (code == "4100") //darkmatter
        {
            // The dark matter codes follow the same pattern on a separate counter, each with a
            // different UIManager refresh and their own flag slots, 11 to 19.
            if (codeUsedBool[11] == false)
            {
                homebase.darkMatter += 50;
                uiManager.DarkMatterUpdate();
                codeUsedBool[11] = true;
            }
        }
        else if (code == "4105")
        {
            if (codeUsedBool[12] == false)
            {
                homebase.darkMatter += 100;
                uiManager.DarkMatterUpdate();
                codeUsedBool[12] = true;
            }
        }
        else if (code == "4110")
        {
            if (codeUsedBool[13] == false)
            {
                homebase.darkMatter += 250;
                uiManager.DarkMatterUpdate();
                codeUsedBool[13] = true;
            }
        }
        else if (code == "4115")
        {
            if (codeUsedBool[14] == false)
            {
                homebase.darkMatter += 500;
                uiManager.DarkMatterUpdate();
                codeUsedBool[14] = true;
            }
        }
        else if (code == "4120")
        {
            if (codeUsedBool[15] == false)
            {
                homebase.darkMatter += 1000;
                uiManager.DarkMatterUpdate();
                codeUsedBool[15] = true;
            }
        }
        else if (code == "4125")
        {
            if (codeUsedBool[16] == false)
            {
                homebase.darkMatter += 2000;
                uiManager.DarkMatterUpdate();
                codeUsedBool[16] = true;
            }
        }
        else if (code == "4130")
        {
            if (codeUsedBool[17] == false)
            {
                homebase.darkMatter += 3000;
                uiManager.DarkMatterUpdate();
                codeUsedBool[17] = true;
            }
        }
        else if (code == "4135")
        {
            if (codeUsedBool[18] == false)
            {
                homebase.darkMatter += 5000;
                uiManager.DarkMatterUpdate();
                codeUsedBool[18] = true;
            }
        }
        else if (code == "4140")
        {
            if (codeUsedBool[19] == false)
            {
                homebase.darkMatter += 10000;
                uiManager.DarkMatterUpdate();
                codeUsedBool[19] = true;
            }
        }
        else if (code == "5130")
        {
            if (codeUsedBool[20] == false)
            {
                // The reward here is a Homebase method call rather than an amount, and the flag is
                // set once the call returns.
                homebase.StarterPackUnlock();
                codeUsedBool[20] = true;
            }
        }
        else if (code == "5140")
        {
            if (codeUsedBool[21] == false)
            {
                homebase.EpicBundleUnlock();
                codeUsedBool[21] = true;
            }
        }
        else if (code == "5150")
        {
            if (codeUsedBool[22] == false)
            {
                // This code calls DisableAds on Homebase and uses flag slot 22.
                homebase.DisableAds();
                codeUsedBool[22] = true;
            }
        }
        else if (code == "6100") //Beacon 1
        {
            if (codeUsedBool[23] == false)
            {
                // The six beacon codes, flags 23 to 28, raise beacon.tokens directly. No UIManager
                // refresh follows in these branches.
                beacon.tokens += 25;
                codeUsedBool[23] = true;
            }
        }
        else if (code == "6105")
        {
            if (codeUsedBool[24] == false)
            {
                beacon.tokens += 50;
                codeUsedBool[24] = true;
            }
        }
        else if (code == "6110")
        {
            if (codeUsedBool[25] == false)
            {
                beacon.tokens += 100;
                codeUsedBool[25] = true;
            }
        }
        else if (code == "6115")
        {
            if (codeUsedBool[26] == false)
            {
                beacon.tokens += 250;
                codeUsedBool[26] = true;
            }
        }
        else if (code == "6120")
        {
            if (codeUsedBool[27] == false)
            {
                beacon.tokens += 500;
                codeUsedBool[27] = true;
            }
        }
        else if (code == "6125") //Beacon 6
        {
            if (codeUsedBool[28] == false)
            {
                beacon.tokens += 1000;
                codeUsedBool[28] = true;
            }
        }
        else if (code == "7900") //prestige
        {
            if (codeUsedBool[29] == false)
            {
                // The prestige codes, flags 29 to 40, add to prestigeCurrency and then call
                // PrestigeCurrencyUpdate, the same way the cash branches do.
                homebase.prestigeCurrency += 25;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[29] = true;
            }
        }
        else if (code == "7905")
        {
            if (codeUsedBool[30] == false)
            {
                homebase.prestigeCurrency += 50;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[30] = true;
            }
        }
        else if (code == "7910")
        {
            if (codeUsedBool[31] == false)
            {
                homebase.prestigeCurrency += 100;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[31] = true;
            }
        }
        else if (code == "7915")
        {
            if (codeUsedBool[32] == false)
            {
                homebase.prestigeCurrency += 250;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[32] = true;
            }
        }
        else if (code == "7920")
        {
            if (codeUsedBool[33] == false)
            {
                homebase.prestigeCurrency += 500;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[33] = true;
            }
        }
        else if (code == "7925")
        {
            if (codeUsedBool[34] == false)
            {
                homebase.prestigeCurrency += 1000;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[34] = true;
            }
        }
        else if (code == "7930")
        {
            if (codeUsedBool[35] == false)
            {
                homebase.prestigeCurrency += 2500;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[35] = true;
            }
        }
        else if (code == "7935")
        {
            if (codeUsedBool[36] == false)
            {
                homebase.prestigeCurrency += 5000;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[36] = true;
            }
        }
        else if (code == "7940")
        {
            if (codeUsedBool[37] == false)
            {
                homebase.prestigeCurrency += 10000;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[37] = true;
            }
        }
        else if (code == "7945")
        {
            if (codeUsedBool[38] == false)
            {
                homebase.prestigeCurrency += 25000;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[38] = true;
            }
        }
        else if (code == "7950")
        {
            if (codeUsedBool[39] == false)
            {
                homebase.prestigeCurrency += 50000;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[39] = true;
            }
        }
        else if (code == "7955")
        {
            if (codeUsedBool[40] == false)
            {
                homebase.prestigeCurrency += 100000;
                uiManager.PrestigeCurrencyUpdate();
                codeUsedBool[40] = true;
            }
        }
        else if (code == "8010") //Challenge stars
        {
            if (codeUsedBool[41] == false)
            {
                // Each badge code opens the star panel, assigns the reward count and then calls
                // BadgesPick, so the count is already set when BadgesPick runs. For "8010" that
                // means 5, and for "8035" it means 100.
                challenge.StarPanelOpen();
                // This replaces any earlier value of badgeRewardCount on Challenge rather than
                // adding to it.
                challenge.badgeRewardCount = 5;
                challenge.BadgesPick();
                codeUsedBool[41] = true;
            }
        }
        else if (code == "8015")
        {
            if (codeUsedBool[42] == false)
            {
                challenge.StarPanelOpen();
                challenge.badgeRewardCount = 10;
                challenge.BadgesPick();
                codeUsedBool[42] = true;
            }
        }
        else if (code == "8020")
        {
            if (codeUsedBool[43] == false)
            {
                challenge.StarPanelOpen();
                challenge.badgeRewardCount = 25;
                challenge.BadgesPick();
                codeUsedBool[43] = true;
            }
        }
        else if (code == "8025")
        {
            if (codeUsedBool[44] == false)
            {
                challenge.StarPanelOpen();
                challenge.badgeRewardCount = 50;
                challenge.BadgesPick();
                codeUsedBool[44] = true;
            }
        }
        else if (code == "8030")
        {
            if (codeUsedBool[45] == false)
            {
                challenge.StarPanelOpen();
                challenge.badgeRewardCount = 75;
                challenge.BadgesPick();
                codeUsedBool[45] = true;
            }
        }
        else if (code == "8035")
        {
            if (codeUsedBool[46] == false)
            {
                challenge.StarPanelOpen();
                challenge.badgeRewardCount = 100;
                challenge.BadgesPick();
                codeUsedBool[46] = true;
            }
        }
        else if (code == "5160")
        {
            if (codeUsedBool[47] == false)
            {
                // This only sets a flag on Managers. It grants nothing directly, so the effect
                // depends on where Managers reads managerPackFreeFromRestoreBool.
                managers.managerPackFreeFromRestoreBool = true;
                codeUsedBool[47] = true;
            }
        }
        else if (code == "5170")
        {
            if (codeUsedBool[48] == false)
            {
                // Code "5170" uses slot 48, the highest index used here, which is why codeUsedBool
                // needs at least 49 entries.
                homebase.ExodusBundleUnlock();
                codeUsedBool[48] = true;
            }
        }
    }
}
