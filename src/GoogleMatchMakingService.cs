/*
 * Starts Google Play Games real-time matchmaking from the menu. Each start method first checks
 * that no room is connected, then locks the match buttons, raises the matchmaking flag on the
 * shared game context, requests a quick game with exactly one opponent and
 * MyGoogleService.instance as room listener, and fires its start callbacks. If a room is already
 * connected, starting cancels instead. Cancelling leaves the room and shows the find-match text
 * again. The callback properties are called without checks, so they must be assigned before any
 * start or cancel.
 */
using DG.Tweening;
using Fabric.Answers;
using GooglePlayGames;
using GooglePlayGames.BasicApi.Multiplayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

public class GoogleMatchMakingService : MonoBehaviour, IMatchMakingService
{
    public Action onMatchFoundMessageReceive { get; set; }
    public Action onReMatchRequestReceived { get; set; }
    public Action onCancelMatchMaking { get; set; }
    public Action onMatchMakingTimer { get; set; }

    public Action onVsFriendMatchMakingStartAction { get; set; }
    public Action onNormalMatchMakingStartAction { get; set; }

    public void MatchMaking()
    {
        if (PlayGamesPlatform.Instance.IsAuthenticated())
        {
            if (!PlayGamesPlatform.Instance.RealTime.IsRoomConnected())
            {
                MenuClass.instance.DisableMatchFindButtons();
                MenuClass.instance.FindMatchPlsWaitGameObject.SetActive(true);

                MenuClass.instance.matchButton.interactable = false;

                Contexts.sharedInstance.game.isMatchMaking = false;
                // Clearing the flag before setting it removes and re-adds the flag component.
                // Reactive systems watching it then see a fresh add even if it was already set.
                Contexts.sharedInstance.game.isMatchMaking = true;

                // Asks for one opponent at minimum and at most, with variant 3; players are paired
                // only with others requesting the same variant.
                PlayGamesPlatform.Instance.RealTime.CreateQuickGame(1, 1, 3, MyGoogleService.instance);

                onMatchMakingTimer();
                onNormalMatchMakingStartAction();
            }
            else
            {
                CancelMatchMaking();
            }
        }
    }

    public void PlayVsFriendMatchMaking(int variant)
    {
        if (!PlayGamesPlatform.Instance.RealTime.IsRoomConnected())
        {
            onVsFriendMatchMakingStartAction();

            MenuClass.instance.DisableMatchFindButtons();
            FadePlayWithFriend();

            Contexts.sharedInstance.game.isMatchMaking = false;
            Contexts.sharedInstance.game.isMatchMaking = true;
            MenuClass.instance.FindMatchPlsWaitGameObject.SetActive(true);
            MenuClass.instance.matchButton.interactable = false;

            Answers.LogLevelStart("FriendMatch");

            // The caller's variant groups friends, because only players requesting the same
            // variant are paired.
            PlayGamesPlatform.Instance.RealTime.CreateQuickGame(1, 1, (uint)variant, MyGoogleService.instance);
        }
        else
        {
            CancelMatchMaking();
        }
    }

    private void OnApplicationPause(bool isPaused)
    {
        // Any pause or resume during matchmaking cancels it; on resume the match button is enabled
        // again.
        if (Contexts.sharedInstance.game.isMatchMaking)
            CancelMatchMaking();

        if (!isPaused)
            MenuClass.instance.matchButton.interactable = true;
    }

    public void CancelMatchMaking()
    {
        PlayGamesPlatform.Instance.RealTime.LeaveRoom();

        onCancelMatchMaking();
        MenuClass.instance.DisableMatchFindButtons();
        MenuClass.instance.FindMatchTextGameObject.SetActive(true);
    }

    public void FadePlayWithFriend()
    {
        // Fades out over 0.2 seconds, then deactivates the object so the hidden panel stops
        // receiving input.
        MenuClass.instance.PlayWithFriendCanvasGroup.DOFade(0, 0.2f).OnComplete(delegate
        {
            MenuClass.instance.PlayWithFriendCanvasGroup.gameObject.SetActive(false);
        });
    }

    public void SendReMatchRequest()
    {
        var sb = new StringBuilder();
        // The rematch message is a single ASCII pipe character, sent reliably to every
        // participant.
        sb.Append("|");
        byte[] data = Encoding.ASCII.GetBytes(sb.ToString());
        PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, data);
    }

    public void LeaveRoom()
    {
        PlayGamesPlatform.Instance.RealTime.LeaveRoom();
    }

    public List<string> GetParticipantList()
    {
        List<Participant> participants = PlayGamesPlatform.Instance.RealTime.GetConnectedParticipants();
        List<string> participantList = new List<string>();

        foreach (var participant in participants)
        {
            // Only participants currently connected are listed.
            participantList.Add(participant.ParticipantId);
        }
        return participantList;
    }

    public string GetSelfParticipantList()
    {
        return PlayGamesPlatform.Instance.RealTime.GetSelf().ParticipantId;
    }
}
