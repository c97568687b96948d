/*
 * Turns UI events into delegate calls from a single Unity component. Each public property holds
 * one handler, and each ...Invoke method passes its arguments unchanged to the matching property.
 * The properties are public and settable, so handlers are assigned from outside this class, and
 * the Invoke methods are the entry points for callers. No method checks for a missing handler.
 * Invoke on a null delegate throws NullReferenceException, so each delegate must be assigned
 * before its wrapper can be called.
 */
using System;
using UnityEngine;

public class InputService : MonoBehaviour, IInputService
{
    /// <summary>
    /// Each property stores one delegate. Assigning with = replaces the earlier handler. Using +=
    /// goes through get and set and combines handlers, so all of them run in subscription order.
    /// </summary>
    public System.Action<int, CardType> OnCardClickedAction { get; set; }
    public System.Action<int, CardType> OnMidCardClickedForFishingAction { get; set; }
    
    public System.Action<int, CardType> OnSelectedForFishingCardClickedAction { get; set; }

    public System.Action<string> OnNameInputFieldClickedAction { get; set; }
    public System.Action<string> OnInstagramClickedAction { get; set; }
    public System.Action<string> OnTelegramClickedAction { get; set; }
    
    public System.Action<int> OnStateClickedAction { get; set; }
    public System.Action<bool> OnPublicProfileClickedAction { get; set; }
    public System.Action<CanvasGroup> OnMenuPlayWithFriendClickedAction { get; set; }
    public System.Action OnMatchMakingClickedAction { get; set; }
    public System.Action OnCardBackPanelAction { get; set; }
    public System.Action OnLeaderboardClickedAction { get; set; }
    public System.Action OnChangeTurnButtonClickedAction { get; set; }
    public System.Action OnMainMenuClickedAction { get; set; }
    public System.Action OnCreateSceneListenerAction { get; set; }
    public System.Action OnWinerExitClickedAction { get; set; }
    public System.Action OnLoserExitClickedAction { get; set; }
    public System.Action OnMainMenuAction { get; set; }
    public System.Action<Emoji> OnEmojiSendClicked { get; set; }
    public System.Action<bool> OnSoundButtonClickedAction { get; set; }
    public System.Action<bool> OnMusicButtonClickedAction { get; set; }
    public System.Action<bool> OnCardBackNotificationClickedAction { get; set; }
    public System.Action<bool> OnChatMuteAction { get; set; }
    public System.Action OnVideoAdClickedAction { get; set; }
    public System.Action OnRateClickedAction { get; set; }
    public System.Action OnBuyAvatarAcceptAction { get; set; }
    public System.Action OnPlayWithFriendClickedAction { get; set; }
    public System.Action OnOfflineMatchClickedAction { get; set; }
    public System.Action OnAchievementButtonClickedAction { get; set; }
    public System.Action OnGooglePlayGamesDownloadClickedAction { get; set; }
    public System.Action<int> OnShowHamnamaClickedAction { get; set; }
    public System.Action<int> OnCardBackSelectAction { get; set; }
    public System.Action<int> OnCardBackUnlockAction { get; set; }
    /// <summary>
    /// Forwards the clicked card's number and suit. Throws NullReferenceException if
    /// OnCardClickedAction has not been assigned.
    /// </summary>
    public void OnCardClickedActionInvoke(int cardNumber, CardType cardType)
    {
        OnCardClickedAction.Invoke(cardNumber, cardType);
    }
    
    public void OnMidCardClickedForFishingActionInvoke(int cardNumber, CardType cardType)
    {
        OnMidCardClickedForFishingAction.Invoke(cardNumber, cardType);
    }
    
    public void OnChangeTurnButtonClickedActionInvoke()
    {
        OnChangeTurnButtonClickedAction.Invoke();
    }

    public void OnSelectedForFishingCardClickedActionInvoke(int cardNumber, CardType cardType)
    {
        OnSelectedForFishingCardClickedAction.Invoke(cardNumber, cardType);
    }

    public void OnMatchMakingClickedActionInvoke()
    {
        OnMatchMakingClickedAction.Invoke();
    }

    /// <summary>
    /// The name string is passed through as given. Null or empty values are not filtered here.
    /// </summary>
    public void OnNameInputFieldClickedActionInvoke(string name)
    {
        OnNameInputFieldClickedAction.Invoke(name);
    }

    public void OnMainMenuClickedActionInvoke()
    {
        OnMainMenuClickedAction.Invoke();
    }
    
    /// <summary>
    /// Although named for the send button, this raises OnEmojiSendClicked, the only emoji delegate
    /// on this class.
    /// </summary>
    public void OnSendEmojiButtonClickedInvoke(Emoji emoji)
    {
        OnEmojiSendClicked.Invoke(emoji);
    }

    public void OnSoundButtonClickedActionInvoke(bool isOn)
    {
        OnSoundButtonClickedAction.Invoke(isOn);
    }

    public void OnMusicButtonClickedActionInvoke(bool isOn)
    {
        OnMusicButtonClickedAction.Invoke(isOn);
    }

    /// <summary>
    /// Forwards the chat toggle state to OnChatMuteAction. No property here is named after the chat
    /// button, and this is the only wrapper that raises OnChatMuteAction.
    /// </summary>
    public void OnChatButtonClickedActionInvoke(bool isOn)
    {
        OnChatMuteAction.Invoke(isOn);
    }

    public void OnCardBackNotificationClickedActionInvoke(bool isOn)
    {
        OnCardBackNotificationClickedAction.Invoke(isOn);
    }

    public void OnVideoAdClickedActionInvoke()
    {
        OnVideoAdClickedAction.Invoke();
    }

    public void OnWinerExitClickedActionInvoke()
    {
        OnWinerExitClickedAction.Invoke();
    }

    public void OnLoserExitClickedActionInvoke()
    {
        OnLoserExitClickedAction.Invoke();
    }

    public void OnLeaderboardClickedActionInvoke()
    {
        OnLeaderboardClickedAction.Invoke();
    }

    public void OnRateClickedActionInvoke()
    {
        OnRateClickedAction.Invoke();
    }

    public void OnPlayWithFriendClickedActionInvoke()
    {
        OnPlayWithFriendClickedAction.Invoke();
    }

    /// <summary>
    /// The CanvasGroup reaches the handler unchanged, so the handler receives the caller's own
    /// instance.
    /// </summary>
    public void OnMenuPlayWithFriendClickedActionInvoke(CanvasGroup cnvs)
    {
        OnMenuPlayWithFriendClickedAction.Invoke(cnvs);
    }

    public void OnBuyAvatarAcceptActionInvoke()
    {
        OnBuyAvatarAcceptAction.Invoke();
    }

    public void OnOfflineMatchClickedActionInvoke()
    {
        OnOfflineMatchClickedAction.Invoke();
    }

    public void OnMainMenuActionInvoke()
    {
        OnMainMenuAction.Invoke();
    }
    
    /// <summary>
    /// The int reaches OnShowHamnamaClickedAction unchanged under the name delay. Its unit is
    /// whatever that handler assumes.
    /// </summary>
    public void OnShowHamnamaClickedActionInvoke(int delay)
    {
        OnShowHamnamaClickedAction.Invoke(delay);
    }
    
    public void OnCardBackSelectActionInvoke(int id)
    {
        OnCardBackSelectAction.Invoke(id);
    }
    
    public void OnCardBackUnlockActionInvoke(int id)
    {
        OnCardBackUnlockAction.Invoke(id);
    }
    
    public void OnGooglePlayGamesDownloadClickedActionInvoke()
    {
        OnGooglePlayGamesDownloadClickedAction.Invoke();
    }
    
    public void OnCardBackPanelActionInvoke()
    {
        OnCardBackPanelAction.Invoke();
    }
    
    public void OnAchievementButtonClickedActionInvoke()
    {
        OnAchievementButtonClickedAction.Invoke();
    }
    
    /// <summary>
    /// The Instagram and Telegram wrappers forward the id string unchanged, including null or empty
    /// values.
    /// </summary>
    public void OnInstagramClickedActionInvoke(string id)
    {
        OnInstagramClickedAction.Invoke(id);
    }
    public void OnTelegramClickedActionInvoke(string id)
    {
        OnTelegramClickedAction.Invoke(id);
    }
    
    public void OnStateClickedActionInvoke(int id)
    {
        OnStateClickedAction.Invoke(id);
    }
    /// <summary>
    /// The permission flag is forwarded as isAllowed. Nothing in this class stores it.
    /// </summary>
    public void OnPublicProfileClickedActionInvoke(bool isAllowed)
    {
        OnPublicProfileClickedAction.Invoke(isAllowed);
    }
}
