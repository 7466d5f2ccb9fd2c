/*
 * Copies each Homebase currency into its matching Text as a string. A text stays unchanged until
 * its update method runs, and homebase must be set before then.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIManager : MonoBehaviour
{
    public Homebase homebase;
    public Text cashText;
    public Text darkMatterText;
    public Text prestigeCurrencyText;

    public void CashUpdate()
    {
        cashText.text = homebase.cash.ToString();
    }

    public void DarkMatterUpdate()
    {
        darkMatterText.text = homebase.darkMatter.ToString();
    }

    public void PrestigeCurrencyUpdate()
    {
        prestigeCurrencyText.text = homebase.prestigeCurrency.ToString();
    }
}
