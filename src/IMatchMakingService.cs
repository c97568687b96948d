/*
 * Matchmaking contract for starting or cancelling a search, sending a rematch request, leaving the
 * room and reading participants. Six settable Action callbacks report found matches, rematch
 * requests, cancellation, timer ticks and which search kind started.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public interface IMatchMakingService
{
    Action onMatchFoundMessageReceive { get; set; }

    Action onReMatchRequestReceived { get; set; }

    Action onCancelMatchMaking { get; set; }

    Action onMatchMakingTimer { get; set; }

    Action onVsFriendMatchMakingStartAction { get; set; }

    Action onNormalMatchMakingStartAction { get; set; }

    void MatchMaking();

    void CancelMatchMaking();

    void FadePlayWithFriend();

    void SendReMatchRequest();

    void LeaveRoom();

    List<string> GetParticipantList();
    string GetSelfParticipantList();
}
