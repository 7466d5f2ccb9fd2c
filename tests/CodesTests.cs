/*
 * Checks CodeEnter through the same state that Program.Describe prints. The tests cover four
 * cases: a code takes effect only once, empty and unknown codes change nothing, each currency or
 * unlock code touches only its own target, and the token and challenge codes apply their rewards.
 */
using System.Linq;
using Xunit;

// Each test builds the scene as the start does and presses the redeem button for each code.
public class CodesTests
{
    /// <summary>
    /// Sets the text before each CodeEnter call, as Main does, and returns the same instance so the
    /// result can be checked or used again.
    /// </summary>
    static Codes Enter(Codes codes, params string[] entered)
    {
        foreach (string code in entered)
        {
            codes.codeText.text = code;
            codes.CodeEnter();
        }
        return codes;
    }

    [Fact]
    public void CodeIsGrantedOnceAndUnknownOrEmptyCodesChangeNothing()
    {
        // Entering 3300 twice still shows 1000, so the second entry grants nothing more.
        Codes codes = Enter(Program.BuildScene(), "3300", "3300");
        Assert.Equal("1000", codes.uiManager.cashText.text);
        string seen = Program.Describe(codes);

        // Comparing the whole Describe line catches any visible change, and a single true
        // codeUsedBool slot shows that neither input was marked used.
        Enter(codes, "", "9999");
        Assert.Equal(seen, Program.Describe(codes));
        Assert.Equal(1, codes.codeUsedBool.Count(used => used));
    }

    [Theory]
    [InlineData("3305", 0, "100000")]
    [InlineData("4100", 1, "50")]
    [InlineData("7900", 2, "25")]
    public void CurrencyCodeShowsItsOwnTextAlone(string code, int textIndex, string expected)
    {
        Codes codes = Enter(Program.BuildScene(), code);
        UIManager ui = codes.uiManager;
        string[] texts = { ui.cashText.text, ui.darkMatterText.text, ui.prestigeCurrencyText.text };
        string[] wanted = { "0", "0", "0" };
        // Only the indexed text should change; for example, 4100 expects {"0", "50", "0"}.
        wanted[textIndex] = expected;
        Assert.Equal(wanted, texts);
    }

    [Theory]
    [InlineData("5130", 0)]
    [InlineData("5140", 1)]
    [InlineData("5150", 2)]
    [InlineData("5170", 3)]
    [InlineData("5160", 4)]
    public void UnlockCodeSetsItsOwnFlagAlone(string code, int flagIndex)
    {
        Codes codes = Enter(Program.BuildScene(), code);
        Homebase homebase = codes.homebase;
        bool[] flags = { homebase.starterPackBool, homebase.epicBundleBool, homebase.adsDisabledBool,
            homebase.exodusBundleBool, codes.managers.managerPackFreeFromRestoreBool };
        // Indexes follow the flags array above; for example, 5170 expects only the exodus bundle
        // flag.
        bool[] wanted = new bool[5];
        wanted[flagIndex] = true;
        Assert.Equal(wanted, flags);
    }

    [Fact]
    public void TokenCodeRaisesBeaconTokens()
    {
        Assert.Equal(25, Enter(Program.BuildScene(), "6100").beacon.tokens);
    }

    [Fact]
    public void ChallengeCodeOpensStarPanelAndAwardsItsBadges()
    {
        Codes codes = Enter(Program.BuildScene(), "8015");
        Assert.True(codes.challenge.starPanel.activeSelf);
        // Badges land in random slots, so only the total of 10 is stable.
        Assert.Equal(10, codes.challenge.badges.Sum());
    }
}
