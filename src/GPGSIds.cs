/// <summary>
/// String constants for 21 achievement IDs and 2 leaderboard IDs, with the plain achievement and
/// leaderboard names as the first of each series and numbered suffixes after. The declaration order
/// is not sorted. Because every member is const, C# copies each value into every assembly that
/// reads it, so changing a value means rebuilding those callers too. Lookups are by member name at
/// compile time, so nothing here can be looked up by number at runtime.
/// </summary>
public static class GPGSIds{
    public const string achievement_21 = "ACHIEVEMENT_21_ID";
    public const string leaderboard_2 = "LEADERBOARD_2_ID";
    public const string achievement_15 = "ACHIEVEMENT_15_ID";
    public const string achievement_11 = "ACHIEVEMENT_11_ID";
    public const string leaderboard = "LEADERBOARD_ID";
    public const string achievement_13 = "ACHIEVEMENT_13_ID";
    public const string achievement_17 = "ACHIEVEMENT_17_ID";
    public const string achievement_18 = "ACHIEVEMENT_18_ID";
    public const string achievement_12 = "ACHIEVEMENT_12_ID";
    public const string achievement_9 = "ACHIEVEMENT_9_ID";
    public const string achievement_2 = "ACHIEVEMENT_2_ID";
    public const string achievement_3 = "ACHIEVEMENT_3_ID";
    public const string achievement = "ACHIEVEMENT_ID";
    public const string achievement_6 = "ACHIEVEMENT_6_ID";
    public const string achievement_7 = "ACHIEVEMENT_7_ID";
    public const string achievement_4 = "ACHIEVEMENT_4_ID";
    public const string achievement_5 = "ACHIEVEMENT_5_ID";
    public const string achievement_20 = "ACHIEVEMENT_20_ID";
    public const string achievement_8 = "ACHIEVEMENT_8_ID";
    public const string achievement_10 = "ACHIEVEMENT_10_ID";
    public const string achievement_16 = "ACHIEVEMENT_16_ID";
    public const string achievement_14 = "ACHIEVEMENT_14_ID";
    public const string achievement_19 = "ACHIEVEMENT_19_ID";
}
