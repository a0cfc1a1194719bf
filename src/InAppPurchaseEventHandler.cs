/// <summary>
/// Holds what the player has bought in the store.
/// </summary>
public static class InAppPurchaseEventHandler
{
    /// <summary>
    /// True once the no-ads purchase is made; until then AdManager shows ads.
    /// </summary>
    public static bool no_Ads = false;
}
