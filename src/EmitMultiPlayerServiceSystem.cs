/*
 * Bridges the multiplayer service's callbacks into the ECS: Initialize subscribes one handler per
 * event, and each handler turns the incoming message into a game or core component. Per-card
 * messages (mid card, won card) spawn a new game entity each, while names, seed, avatar, soors and
 * profile data replace single context-wide components. Initialize reads the service from the meta
 * context, so the system that registers it must have initialized first.
 */
using System;
using GooglePlayGames;
using Entitas;
using DG.Tweening;
using UnityEngine;

public class EmitMultiPlayerServiceSystem : IInitializeSystem
{
    private Contexts contexts;

    private IGroup<GameEntity> cardGroup;

    public EmitMultiPlayerServiceSystem(Contexts contexts)
    {
        this.contexts = contexts;
        cardGroup = contexts.game.GetGroup(GameMatcher.Card);
    }

    public void Initialize()
    {
        contexts.meta.multiPlayerService.instance.onMidCardRecieved += (cardNo , cardType)=>
        {
            // One entity is made per received card, so several cards arriving in one frame are all
            // kept.
            contexts.game.CreateEntity().ReplaceOnlineMid(cardType, cardNo);
        };
        
        contexts.meta.multiPlayerService.instance.onWonByPlayerRecieved += (cardNo , cardType)=>
        {
            contexts.game.CreateEntity().ReplaceOnlineWonByPlayer(cardType, cardNo);
        };

        contexts.meta.multiPlayerService.instance.OnOnlineChangeTurn += (turnId)=>
        {
            // The component is replaced on the context, so only the latest turn id is held.
            contexts.game.ReplaceOnlineChangeTurn(turnId);
        };

        contexts.meta.multiPlayerService.instance.onParticipantLeft += () =>
        {
            contexts.game.isParticipantLeft = true;
        };
        
        contexts.meta.multiPlayerService.instance.onLeftRoom += () =>
        {
            contexts.game.isLeftRoom = true;
        };

        contexts.meta.multiPlayerService.instance.OnNotAuthenticatedAction += () =>
        {
            // Setting the flag to false first forces a remove and re-add, so reactive systems see
            // it again even when it was already true.
            contexts.core.isConnectToGooglePlease = false;
            contexts.core.isConnectToGooglePlease = true;
        };
        
        contexts.meta.multiPlayerService.instance.OnPlayerNameRecievedAction += (name) =>
        {
            contexts.core.ReplaceOpponentName(name);
        };
        
        contexts.meta.multiPlayerService.instance.OnRandomSeedRecievedAction += (seed) =>
        {
            contexts.core.ReplaceOnlineRandomSeed(seed);
            
            // Receiving the seed also ends matchmaking's timer: its entity is destroyed when
            // present.
            if (contexts.core.hasMatchMakingTimer)
            {
                contexts.core.matchMakingTimerEntity.Destroy();
            }
        };
        
        contexts.meta.multiPlayerService.instance.OnAvatarMessageRecievedAction += id =>
        {
            // Only avatar ids found in the avatar service's list are kept; an unknown id, say 99
            // when the list lacks it, falls back to avatar 0.
            if (contexts.meta.avatarService.instance.AvatarList.Exists(x => x.id == id))
            {
                contexts.core.ReplaceOpponentAvatar(id);
            }
            else
            {
                contexts.core.ReplaceOpponentAvatar(0);
            }
        };
        
        contexts.meta.multiPlayerService.instance.OnOnlineSoorRecievedAction += (soorAmount, playerID) =>
        {
            contexts.game.ReplaceOnlineRandomSoor(soorAmount, playerID);
        };

        contexts.meta.multiPlayerService.instance.OnCardBackMessageRecievedAction += (id) =>
        {
            contexts.core.ReplaceOpponentCardBack(id);
        };
        
        contexts.meta.multiPlayerService.instance.OnWinRecievedAction += (id) =>
        {
            contexts.core.ReplaceOpponentWins(id);
        };
        
        contexts.meta.multiPlayerService.instance.OnTelegramRecievedAction += (value) =>
        {
            contexts.core.ReplaceOpponentTelegram(value);
        };
        
        contexts.meta.multiPlayerService.instance.OnInstagramRecievedAction += (value) =>
        {
            contexts.core.ReplaceOpponentInstagram(value);
        };
        
        contexts.meta.multiPlayerService.instance.OnStateRecievedAction += (value) =>
        {
            StatesEnum enumResult;
            // The state arrives as text, and a value that does not parse as a StatesEnum name or
            // number is dropped without changing the opponent state.
            if (!Enum.TryParse(value, out enumResult))
            {
                return;
            }
            Debug.LogError(enumResult + "this is state");
            contexts.core.ReplaceOpponentState(enumResult);
        };
                
        contexts.meta.multiPlayerService.instance.OnPublicProfileRecievedAction += (isOn) =>
        {
            contexts.core.isOpponentProfilePublic = isOn;
            contexts.core.isOpponentProfilePublic = !isOn;
        };
    }
}
