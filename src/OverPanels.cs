using UnityEngine;

/// <summary>The shade behind the pop-ups, and the screens shown over them.</summary>
public static class OverPanels
{
    public static GameObject OverPanel;
    public static ChestRewardScreen ChestRewardScreen;

    public static void EnableOverPanel()
    {
        OverPanel.SetActive(true);
    }

    public static void DisableOverPanel()
    {
        OverPanel.SetActive(false);
    }
}
