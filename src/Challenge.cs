/*
 * Opens the star panel and adds badgeRewardCount badges, each to a random slot of badges; both
 * references must be set before use.
 */
using UnityEngine;

public class Challenge : MonoBehaviour
{
    public GameObject starPanel;
    public int badgeRewardCount;
    public int[] badges;

    public void StarPanelOpen()
    {
        starPanel.SetActive(true);
    }

    public void BadgesPick()
    {
        for (int i = 0; i < badgeRewardCount; i++)
        {
            badges[Random.Range(0, badges.Length)]++;
        }
    }
}
