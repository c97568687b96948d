/*
 * Central table of the string keys used to store and read player settings, achievements, rewards
 * and profile data, exposed as four public fields and many parameterless getters that each return
 * a fixed literal. Changing any literal means data already stored under the old string is no
 * longer read back.
 */
using UnityEngine;
using Watermelon;

public static class PrefsKeys
{
    /// <summary>
    /// Used by RemoveAbandonOnWinerExitClickSystem when it saves the reset counter of 0.
    /// </summary>
    public static string AbandonKey = "Abandon";
    public static string ownedAvatarKey = "ownedAvatar";
    public static string currentAvatarKey = "currentAvatar";
    public static string nameKey = "name";
    /// <summary>
    /// The returned literal, not the method name, is the stored key, so method names and strings
    /// need not match letter for letter.
    /// </summary>
    public static string GetAchOnlineFirstWin()
    {
        return "AchOnlineFirstWin";
    }
    
    public static string GetAchFlawlessOnlinetWin()
    {
        return "AchFalwlessOnlinetWin";
    }
    
    public static string GetAchSuperFlawlessOnlinetWin()
    {
        return "AchSuperFalwlessOnlinetWin";
    }

    /// <summary>
    /// Milestone getters come in pairs, a Number getter and a Key getter for five, twenty-five,
    /// hundred, five hundred and thousand online wins, and each pair returns its own distinct
    /// strings.
    /// </summary>
    public static string GetAchFiveOnlineWinsNumber()
    {
        return "AchFiveOnlineWinNumber";
    }
    
    public static string GetAchFiveOnlineWinsKey()
    {
        return "AchFiveOnlineWinKey";
    }
    
    public static string GetAchTwentyFiveOnlineWinsNumber()
    {
        return "AchTwentyFiveOnlineWinNumber";
    }
    
    public static string GetAchTwentyFiveOnlineWinsKey()
    {
        return "AchTwentyFiveOnlineWinKey";
    }
    
    public static string GetAchHundredOnlineWinsNumber()
    {
        return "AchHundredOnlineWinsNumber";
    }
    
    public static string GetAchHundredOnlineWinsKey()
    {
        return "AchHundredOnlineWinsKey";
    }
    
    public static string GetAchFiveHundredOnlineWinsNumber()
    {
        return "AchFiveHundredOnlineWinsNumber";
    }
    
    public static string GetAchFiveHundredOnlineWinsKey()
    {
        return "AchFiveHundredOnlineWinsKey";
    }
    
    public static string GetAchThousandOnlineWinsNumber()
    {
        return "AchThousandOnlineWinsNumber";
    }
    
    public static string GetAchThousandOnlineWinsKey()
    {
        return "AchThousandOnlineWinsKey";
    }

    public static string GetAchRate()
    {
        return "AchRate";
    }

    public static string GetAchFirstSoor()
    {
        return "AchFirstSoor";
    }

    public static string GetAchFiveSoor()
    {
        return "AchFivetSoor";
    }

    public static string GetAchFourJacks()
    {
        return "AchFourJacks";
    }

    public static string GetAch10Loo()
    {
        return "Ach10Loo";
    }

    public static string GetAch2Loo()
    {
        return "Ach2Loo";
    }

    public static string GetAchBothLoo()
    {
        return "AchBothLoo";
    }

    public static string GetAchOriginals()
    {
        return "AchOriginals";
    }

    public static string GetAchFirstCardBack()
    {
        return "AchFirstCardBack";
    }

    public static string GetAchTwentyFiveCardBack()
    {
        return "AchTwentyFiveCardBack";
    }

    public static string GetAch13Clubs()
    {
        return "Ach13Clubs";
    }

    public static string GetAchCloseWin()
    {
        return "AchCloseWin";
    }

    public static string GetAchNowrooz98()
    {
        return "AchNowrooz98";
    }

    /// <summary>
    /// Card-back getters start with Give rather than Get; the prefix carries no different
    /// behaviour, and every one simply returns its literal.
    /// </summary>
    public static string GiveCurrentCardBackKey()
    {
        return "CurrentCardBack";
    }

    public static string GiveOwnedCardBackKey()
    {
        return "OwnedCardBack";
    }

    /// <summary>
    /// The literal names a rewarded date rather than a timer, so look the value up by this string,
    /// not by the method name.
    /// </summary>
    public static string GiveCardBackTimerKey()
    {
        return "CardBackRewardedDate";
    }

    public static string GiveCardBackAlreadyObtainedForTodayKey()
    {
        return "CardBackAlreadyObtainedToday";
    }

    public static string GiveCardBackNotificationKey()
    {
        return "CardBackNotification";
    }
    
    public static string GiveInstagramKey()
    {
        return "InstagramId";
    }

    public static string GiveTelegramKey()
    {
        return "TelegramId";
    }

    public static string GiveStateKey()
    {
        return "StateId";
    }

    public static string GivePublicProfileAllowedKey()
    {
        return "PublicProfile";
    }

    public static string GiveMyWinKey()
    {
        return "WinKey";
    }

    public static string GetRewardedFromTelegramKey()
    {
        return "rewardedFromTelegram";
    }
    
    public static string GetRewardedFromRateKey()
    {
        return "rewardedFromRate";
    }

    public static string GetRateAvatarAnimationKey()
    {
        return "rateAvatarAnimation";
    }
    
    /// <summary>
    /// This literal does not follow the method name; any code reading the effects setting must use
    /// this exact string.
    /// </summary>
    public static string GetSfxSoundKey()
    {
        
        return "sfxSoundSoduko";
    }

    /// <summary>
    /// Music uses its own key, separate from effects, so the two settings are stored and read
    /// independently.
    /// </summary>
    public static string GetMusicKey()
    {
        return "MusicEnable";
    }

}
