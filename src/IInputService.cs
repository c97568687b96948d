/*
 * Input event hub contract. Each UI input has a settable Action property for subscribers, and most
 * also have an ...Invoke method with matching parameters for whoever raises it. Payloads vary by
 * input: card clicks carry a number and a suit, on/off toggles carry a bool, panel choices carry
 * int IDs or strings, and one menu action carries a CanvasGroup. Subscribers assign the
 * properties; with plain get/set an assignment replaces any earlier handler unless callers combine
 * delegates with +=.
 */
using System;
using UnityEngine;

public interface IInputService
{
    /// <summary>
    /// The three card actions carry the card number and its CardType suit. That is the same pair
    /// ICardListener and IMultiPlayerService's card messages use.
    /// </summary>
    Action<int, CardType> OnCardClickedAction { get; set; }
    Action<int, CardType> OnMidCardClickedForFishingAction { get; set; }
    Action<int, CardType> OnSelectedForFishingCardClickedAction { get; set; }
    Action<string> OnNameInputFieldClickedAction { get; set; }
    Action<string> OnInstagramClickedAction { get; set; }
    Action<string> OnTelegramClickedAction { get; set; }
    Action<int> OnStateClickedAction { get; set; }
    Action<bool> OnPublicProfileClickedAction { get; set; }
    /// <summary>
    /// This menu action hands over a UnityEngine CanvasGroup, while the other menu click actions
    /// carry no payload.
    /// </summary>
    Action<CanvasGroup> OnMenuPlayWithFriendClickedAction { get; set; }
    Action OnMatchMakingClickedAction { get; set; }
    Action OnCardBackPanelAction { get; set; }
    Action OnLeaderboardClickedAction { get; set; }
    Action OnChangeTurnButtonClickedAction { get; set; }
    Action OnMainMenuClickedAction { get; set; }
    /// <summary>
    /// No Invoke method is declared for OnCreateSceneListenerAction, so raising it means calling
    /// the delegate read from this property.
    /// </summary>
    Action OnCreateSceneListenerAction { get; set; }
    Action OnWinerExitClickedAction { get; set; }
    Action OnLoserExitClickedAction { get; set; }
    Action OnMainMenuAction { get; set; }
    /// <summary>
    /// OnEmojiSendClicked and OnSendEmojiButtonClickedInvoke are the only members here that take an
    /// Emoji.
    /// </summary>
    Action<Emoji> OnEmojiSendClicked { get; set; }
    /// <summary>
    /// The toggle actions carry the new state as a bool, which their invokers name isOn.
    /// </summary>
    Action<bool> OnSoundButtonClickedAction { get; set; }
    Action<bool> OnMusicButtonClickedAction { get; set; }
    Action<bool> OnCardBackNotificationClickedAction { get; set; }
    /// <summary>
    /// No invoker is named after OnChatMuteAction. OnChatButtonClickedActionInvoke is the only
    /// chat-named bool invoker.
    /// </summary>
    Action<bool> OnChatMuteAction { get; set; }
    Action OnVideoAdClickedAction { get; set; }
    Action OnRateClickedAction { get; set; }
    Action OnBuyAvatarAcceptAction { get; set; }
    Action OnPlayWithFriendClickedAction { get; set; }
    Action OnOfflineMatchClickedAction { get; set; }
    Action OnAchievementButtonClickedAction { get; set; }
    Action OnGooglePlayGamesDownloadClickedAction { get; set; }
    /// <summary>
    /// The int payload is unnamed here, while OnShowHamnamaClickedActionInvoke names its int
    /// parameter delay.
    /// </summary>
    Action<int> OnShowHamnamaClickedAction { get; set; }
    Action<int> OnCardBackSelectAction { get; set; }
    Action<int> OnCardBackUnlockAction { get; set; }


    void OnCardClickedActionInvoke(int cardNumber, CardType cardType);
    void OnMidCardClickedForFishingActionInvoke(int cardNumber, CardType cardType);
    void OnChangeTurnButtonClickedActionInvoke();
    void OnSelectedForFishingCardClickedActionInvoke(int cardNumber, CardType cardType);
    void OnMatchMakingClickedActionInvoke();
    void OnNameInputFieldClickedActionInvoke(string name);
    void OnMainMenuClickedActionInvoke();
    void OnSendEmojiButtonClickedInvoke(Emoji emoji);
    void OnSoundButtonClickedActionInvoke(bool isOn);
    void OnMusicButtonClickedActionInvoke(bool isOn);
    void OnChatButtonClickedActionInvoke(bool isOn);
    void OnCardBackNotificationClickedActionInvoke(bool isOn);

    void OnVideoAdClickedActionInvoke();
    void OnWinerExitClickedActionInvoke();
    void OnLoserExitClickedActionInvoke();
    void OnLeaderboardClickedActionInvoke();
    void OnRateClickedActionInvoke();
    void OnPlayWithFriendClickedActionInvoke();
    void OnMenuPlayWithFriendClickedActionInvoke(CanvasGroup cnvs);
    void OnBuyAvatarAcceptActionInvoke();
    void OnOfflineMatchClickedActionInvoke();
    void OnMainMenuActionInvoke();
    void OnShowHamnamaClickedActionInvoke(int delay);
    void OnCardBackSelectActionInvoke(int id);
    void OnCardBackUnlockActionInvoke(int id);
    void OnGooglePlayGamesDownloadClickedActionInvoke();
    void OnCardBackPanelActionInvoke();



    void OnAchievementButtonClickedActionInvoke();
    /// <summary>
    /// Social handles go out as strings and profile visibility as a bool. The state goes out as an
    /// int id, but IMultiPlayerService receives state as a string and the state listeners use
    /// StatesEnum.
    /// </summary>
    void OnInstagramClickedActionInvoke(string id);
    void OnTelegramClickedActionInvoke(string id);
    void OnStateClickedActionInvoke(int id);
    void OnPublicProfileClickedActionInvoke(bool isAllowed);
}
