/// <summary>
/// Fixes the slot index of each input component, and orders both arrays by those indices.
/// </summary>
public static class InputComponentsLookup {

    public const int FindMatchAgainClicked = 0;
    public const int FiveStarRateClicked = 1;
    public const int ReMatchAccepted = 2;

    /// <summary>
    /// Sizes each input entity's component slots, one for each index from 0 to 2.
    /// </summary>
    public const int TotalComponents = 3;

    public static readonly string[] componentNames = {
        "FindMatchAgainClicked",
        "FiveStarRateClicked",
        "ReMatchAccepted"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(FindMatchAgainClicked),
        typeof(FiveStarRateClickedComponent),
        typeof(ReMatchAccepted)
    };
}
