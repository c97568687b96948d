/*
 * Online match messaging contract. Outgoing Send... methods carry moves, turn changes, soor
 * amounts, profile fields, the random seed and emoji. Incoming messages surface through settable
 * Action callbacks, and most of those have an ...Invoke method that raises them. Both card
 * messages travel as a card number plus a CardType suit. The contract also covers achievement
 * progress, leaderboard and achievement screens, and a not-authenticated callback.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public interface IMultiPlayerService {

    Action OnNotAuthenticatedAction { get; set; }
    Action<int, CardType> onMidCardRecieved { get; set; }
    Action<int, CardType> onWonByPlayerRecieved { get; set; }
    Action<int> OnOnlineChangeTurn { get; set; }
    Action<int> OnAvatarMessageRecievedAction { get; set; }
    Action<int> OnCardBackMessageRecievedAction { get; set; }
    Action<string> OnPlayerNameRecievedAction { get; set; }
    Action<int> OnRandomSeedRecievedAction { get; set; }
    Action<int> OnWinRecievedAction { get; set; }
    /// <summary>
    /// The soor callback carries two ints: the soor amount first, then the player ID, in the same
    /// order as OnOnlineSoorRecievedActionInvoke's parameters.
    /// </summary>
    Action<int, int> OnOnlineSoorRecievedAction { get; set; }
    /// <summary>
    /// onParticipantLeft and onLeftRoom are the two callbacks here with no Invoke method declared.
    /// </summary>
    Action onParticipantLeft { get; set; }
    Action onLeftRoom { get; set; }
    Action<string>  OnTelegramRecievedAction { get; set; }
    Action<string>  OnInstagramRecievedAction { get; set; }
    /// <summary>
    /// State arrives as a string here. IInputService sends the state click as an int, and the My
    /// and Opponent state listeners use StatesEnum.
    /// </summary>
    Action<string>  OnStateRecievedAction { get; set; }
    Action<bool>  OnPublicProfileRecievedAction { get; set; }


    void OnTelegramRecievedActionInvoke(string str);
    void OnInstagramRecievedActionInvoke(string str);
    void OnStateRecievedActionnInvoke(string str);
    void OnPublicProfileRecievedActionInvoke(bool isOn);
    void onMidCardRecievedInvoke(int cardNo, CardType cardType);
    void onWonByPlayerRecievedInvoke(int cardNo, CardType cardType);
    void OnPlayerNameRecievedIActionnvoke(string name);
    void OnOnlineChangeTurnInvoke(int turnID);
    void OnAvatarMessageRecievedActionInvoke(int id);
    void OnWinsRecievedActionInvoke(int id);
    void OnCardBackMessageRecievedActionInvoke(int id);
    void OnRandomSeedRecievedActionInvoke(int seed);
    void OnOnlineSoorRecievedActionInvoke(int soorAmount, int playerID);
    void OnNotAuthenticatedActionInvoke();
    void UpdateProgressedAchievement(int achID, Action prefsAction); 
    void SendOnlineMidMessage(int cardNumber, CardType type);
    void SendOnlineWonByPlayerMessage(int cardNumber, CardType type);
    void SendOnlineChangeTurnMessage(int turn);
    /// <summary>
    /// The first int goes in the soor slot and the second is the player ID, the same order the
    /// receiving callback uses.
    /// </summary>
    void SendOnlineSoorMessage(int turn, int playerID);
    void SendPlayerNameMessage(string name);
    void SendRandomSeedMessage(int seed);
    void SendAvatarMessage(int id);
    void SendCardBackMessage(int id);
    void SendWinsMessage(int id);
    /// <summary>
    /// Emoji messages carry three ints: pack, emoji within the pack, and an emoji type.
    /// IEmojiChatListener receives only the pack and emoji indexes.
    /// </summary>
    void SendEmojiToOnlineService(int packID, int emojiID, int emojiType);

    void SendTelegram(string value);
    void SendInstagram(string value);
    void SendState(string value);
    void SendPublic(bool isPublic);

    void ShowLeaderboards();
    void ShowAchievements();

    void SetWinLeaderboard(int score);
}
