/*
 * Turns UI input into ECS state. At initialize it subscribes one handler to each input-service
 * event. Each handler does one of three things: writes flags or components into the game and core
 * contexts, creates a one-off flagged entity for other systems to pick up, or calls a service or
 * manager directly. Card handlers search a cached group of card entities for the clicked number
 * and type. The input service must already be stored in the meta context when Initialize runs. The
 * handlers stay attached afterwards, because nothing here unsubscribes them.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;
using Fabric.Answers;

public class EmitInputServiceSystem : IInitializeSystem, ISystem
{
    readonly Contexts contexts;
    IGroup<GameEntity> cardGroup;

    public EmitInputServiceSystem(Contexts contexts)
    {
        this.contexts = contexts;

        // Entitas keeps the group current as cards are created or destroyed, so building it once
        // here is enough for every later click.
        this.cardGroup = contexts.game.GetGroup(GameMatcher.Card);
    }

    public void Initialize()
    {
        this.contexts.meta.inputService.instance.OnCardClickedAction += (cardNo, cardType) =>
        {
            foreach (var card in this.cardGroup.GetEntities())
            {
                // A card needs a matching number and type and a Player component whose ID equals
                // the current turn ID. For example, with turnID 2 a click on a player 1 card
                // selects nothing and leaves the previous selection in place.
                if (card.card.cardNumber == cardNo && card.card.type == cardType && card.hasPlayer &&
                    card.player.playerID == this.contexts.game.turn.turnID)
                {
                    // The flag is cleared on the card that held it before; the context's own
                    // setter would destroy that card's entity.
                    if (this.contexts.game.isSelectedCard)
                    {
                        this.contexts.game.selectedCardEntity.isSelectedCard = false;
                    }
                    card.isSelectedCard = true;
                }
            }
        };
        
        // Marks a middle card for fishing, but never the card currently selected from the hand.
        // The sound plays on every match, even if the card was already marked.
        this.contexts.meta.inputService.instance.OnMidCardClickedForFishingAction += (cardNo, cardType) =>
        {
            foreach (var card in this.cardGroup.GetEntities())
            {
                if (card.card.cardNumber == cardNo && card.card.type == cardType && card.isMid &&
                    !card.isSelectedCard)
                {
                    card.isSelectedForFishing = true;
                    Contexts.sharedInstance.meta.soundService.Service.PlayCardDropSFX();
                }
            }
        };
        // Undoes the handler above: only middle cards already marked for fishing are unmarked,
        // each with the same drop sound.
        this.contexts.meta.inputService.instance.OnSelectedForFishingCardClickedAction += (cardNo, cardType) =>
        {
            foreach (var card in this.cardGroup.GetEntities())
            {
                if (card.card.cardNumber == cardNo && card.card.type == cardType && card.isMid &&
                    card.isSelectedForFishing)
                {
                    card.isSelectedForFishing = false;
                    Contexts.sharedInstance.meta.soundService.Service.PlayCardDropSFX();
                }
            }
        };
        this.contexts.meta.inputService.instance.OnChangeTurnButtonClickedAction += () =>
        {
            // Toggles between the two turn IDs: 1 becomes 2, and any other value, including 2,
            // becomes 1. ReplaceTurn triggers the Turn reactive systems, which restart the
            // countdown.
            if (contexts.game.turnEntity.turn.turnID == 1)
            {
                this.contexts.game.ReplaceTurn(2);
            }
            else
            {
                this.contexts.game.ReplaceTurn(1);
            }
            // The ID is read back after the replace, so the opponent is sent the turn that is now
            // current, e.g. 2 after leaving turn 1. Without a match-found message nothing is sent.
            if (this.contexts.game.isMatchFoundMessageReceived)
            {
                this.contexts.meta.multiPlayerService.instance.SendOnlineChangeTurnMessage(contexts.game.turn.turnID);
            }
        };
        this.contexts.meta.inputService.instance.OnMatchMakingClickedAction += () =>
        {
            // Each click creates a separate entity carrying only this flag, so repeated clicks
            // give several entities rather than one shared flag.
            this.contexts.game.CreateEntity().isMatchMakingClicked = true;
        };
        this.contexts.meta.inputService.instance.OnNameInputFieldClickedAction += (name) =>
        {
            this.contexts.core.ReplacePlayerName(name);
        };
        this.contexts.meta.inputService.instance.OnMainMenuClickedAction += () =>
        {
            this.contexts.game.isMainMenuClicked = true;
        };
        this.contexts.meta.inputService.instance.OnCreateSceneListenerAction += () =>
        {
            // Turning the flag off and then on makes Entitas raise a fresh add even when it was
            // already on. As a result, ReplaceDeltaTimeWithCreateSceneListenerSystem runs for
            // every request.
            this.contexts.game.isCreateSceneListener = false;
            this.contexts.game.isCreateSceneListener = true;
        };
        this.contexts.meta.inputService.instance.OnSoundButtonClickedAction += (isOn) =>
        {
            this.contexts.core.isSfxSoundEnable = isOn;
        };
        this.contexts.meta.inputService.instance.OnMusicButtonClickedAction += (isOn) =>
        {
            // Both branches pass through the opposite state first, so an add or a remove is raised
            // on every click even when the flag already holds the requested value. A plain
            // assignment of an unchanged value would raise nothing.
            if (isOn)
            {
                this.contexts.core.isMusicEnable = false;
                this.contexts.core.isMusicEnable = true;
            } else
            {
                this.contexts.core.isMusicEnable = true;
                this.contexts.core.isMusicEnable = false;
            }
        };
        this.contexts.meta.inputService.instance.OnChatMuteAction += (isOn) =>
        {
            // Same off-then-on pattern as the music toggle, so mute listeners fire on each click.
            if (isOn)
            {
                contexts.core.isMuteChat = false;
                contexts.core.isMuteChat = true;
            } else
            {
                this.contexts.core.isMuteChat = true;
                this.contexts.core.isMuteChat = false;
            }
        };
        this.contexts.meta.inputService.instance.OnCardBackNotificationClickedAction += (isOn) =>
        {
            // The flag follows the toggle directly, with no forced change, and an Answers custom
            // event with a fixed name is logged for each direction.
            this.contexts.core.isCardBackNotificationAllowed = isOn;
            if (isOn)
            {
                Answers.LogCustom("CardBackNotificationAllowedWithToggle");
            }
            else
            {
                Answers.LogCustom("CardBackNotificationCanceledWithToggle");
            }
        };
        this.contexts.meta.inputService.instance.OnWinerExitClickedAction += () =>
        {
            this.contexts.game.CreateEntity().isWinerExitClicked = true;
        };
        this.contexts.meta.inputService.instance.OnLoserExitClickedAction += () =>
        {
            this.contexts.game.CreateEntity().isLoserExitClicked = true;
        };
        this.contexts.meta.inputService.instance.OnLeaderboardClickedAction += () =>
        {
            // While matchmaking runs, the leaderboard is not opened; a core entity asking to
            // cancel matchmaking is created instead.
            if (this.contexts.game.isMatchMaking)
            {
                this.contexts.core.CreateEntity().isPleaseCancelMatchMaking = true;
            }
            else
            {
                this.contexts.meta.multiPlayerService.instance.ShowLeaderboards();
            }
        };
        this.contexts.meta.inputService.instance.OnVideoAdClickedAction += () =>
        {
            this.contexts.core.CreateEntity().isPlayVideoAd = true;
        };
        this.contexts.meta.inputService.instance.OnShowHamnamaClickedAction += (delay) =>
        {
            this.contexts.core.ReplacePlayBannerAd(delay);
        };
        this.contexts.meta.inputService.instance.OnCardBackSelectAction += (id) =>
        {
            this.contexts.core.ReplaceCurrentCardBack(id);
        };
        this.contexts.meta.inputService.instance.OnCardBackUnlockAction += (id) =>
        {
            // Unlocking does not change CurrentCardBack; it only records the requested ID in
            // PlayVideoAdForCardBack.
            Contexts.sharedInstance.core.ReplacePlayVideoAdForCardBack(id);
        };
        this.contexts.meta.inputService.instance.OnRateClickedAction += () =>
        {
            this.contexts.core.CreateEntity().isRateFreeCoin = true;
            GameManager.instance.OpenRatePage();
        };
        this.contexts.meta.inputService.instance.OnBuyAvatarAcceptAction += () =>
        {
            // The accept event carries no ID; the avatar recorded is whichever request ID the
            // avatar service currently holds.
            this.contexts.core.ReplaceBuyAvatarSuccessful(contexts.meta.avatarService.instance.currentAvatarRequestID);
        };
        this.contexts.meta.inputService.instance.OnPlayWithFriendClickedAction += () =>
        {
            this.contexts.core.CreateEntity().isPlayWithFriendClicked = true;
        };
        this.contexts.meta.inputService.instance.OnOfflineMatchClickedAction += () =>
        {
            // Forced through off and on so the offline-game add is raised on every click.
            this.contexts.core.isOfflineGameClicked = false;
            this.contexts.core.isOfflineGameClicked = true;
        };
        this.contexts.meta.inputService.instance.OnMainMenuAction += () =>
        {
            // Both the game and core menu flags are forced through off and on, so listeners in
            // either context see a new add each time.
            this.contexts.game.isMainMenu = false;
            this.contexts.game.isMainMenu = true;
            this.contexts.core.isMainMenuCore = false;
            this.contexts.core.isMainMenuCore = true;
        };
        this.contexts.meta.inputService.instance.OnGooglePlayGamesDownloadClickedAction += () =>
        {
            // Opens a fixed external web page through Application.OpenURL.
            Application.OpenURL("https://apkpure.com/google-play-games/com.google.android.play.games");
        };
        this.contexts.meta.inputService.instance.OnMenuPlayWithFriendClickedAction += cnvs =>
        {
            // Without Google authentication the canvas stays closed and a connect request is
            // raised instead. It is forced off and on, so each repeated click asks again.
            if (this.contexts.core.isGoogleAuthenticated)
            {
                UiManager.instance.TurnOnCanvasGroup(cnvs);
            }
            else
            {
                this.contexts.core.isConnectToGooglePlease = false;
                this.contexts.core.isConnectToGooglePlease = true;
            }
        };
        this.contexts.meta.inputService.instance.OnEmojiSendClicked += emoji =>
        {
            // Each send makes its own entity carrying the pack and emoji indices plus the Send
            // flag.
            GameEntity emojiChatGameEntity = this.contexts.game.CreateEntity();
            emojiChatGameEntity.AddEmojiChat(emoji.packIndex, emoji.emojiIndex);
            emojiChatGameEntity.isSend = true;
            // Face takes precedence over text if both are set; with neither set, the entity
            // carries only EmojiChat and Send.
            if (emoji.isFaceEmoji)
            {
                emojiChatGameEntity.isFaceEmoji = true;
            }
            else if(emoji.isTextEmoji)
            {
                emojiChatGameEntity.isTextEmoji = true;
            }
        };
        this.contexts.meta.inputService.instance.OnCardBackPanelAction += () =>
        {
            this.contexts.core.isCardBackPanel = true;
        };
        this.contexts.meta.inputService.instance.OnAchievementButtonClickedAction += () =>
        {
            this.contexts.meta.multiPlayerService.instance.ShowAchievements();
        };
        this.contexts.meta.inputService.instance.OnInstagramClickedAction += id =>
        {
            Contexts.sharedInstance.core.ReplaceInstagramClicked(id);
        };
        this.contexts.meta.inputService.instance.OnTelegramClickedAction += id =>
        {
            Contexts.sharedInstance.core.ReplaceTelegramClicked(id);
        };
        this.contexts.meta.inputService.instance.OnStateClickedAction += id =>
        {
            Contexts.sharedInstance.core.ReplaceStateClicked(id);
        };
        this.contexts.meta.inputService.instance.OnPublicProfileClickedAction += isAllowed =>
        {
            // Assigned straight from the event with no off-then-on, so a value equal to the
            // current one raises no event.
            Contexts.sharedInstance.core.isMyProfilePublic = isAllowed;
        };
    }
}
