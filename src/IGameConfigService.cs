/*
 * Shared game configuration contract. It holds scene anchor Transforms for the card spawn point,
 * the middle pile, each player's won pile, four hand slots per player and the selected card. It
 * also holds per-suit sprite lists, bot names, timing integers and the DOTween Ease values for
 * card drop and card-won tweens. SetRandomSeed and GiveRandom expose a seedable random source.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public interface IGameConfigService
{
    Transform CardInitializeTransform { get; set; }

    Transform MidHandTransform { get; set; }

    Transform Player1WonTransform { get; set; }

    Transform Player2WonTransform { get; set; }

    Transform PlayerOneHandCard1Transform { get; set; }

    Transform PlayerOneHandCard2Transform { get; set; }

    Transform PlayerOneHandCard3Transform { get; set; }

    Transform PlayerOneHandCard4Transform { get; set; }

    Transform PlayerTwoHandCard1Transform { get; set; }

    Transform PlayerTwoHandCard2Transform { get; set; }

    Transform PlayerTwoHandCard3Transform { get; set; }

    Transform PlayerTwoHandCard4Transform { get; set; }

    Transform SelectedCardTransform { get; set; }

    /// <summary>
    /// There is one sprite list per suit, and CardType has the same four suits, so a card's
    /// CardType selects which list to read.
    /// </summary>
    List<Sprite> SpadesSprites { get; set; }

    List<Sprite> HeartsSprites { get; set; }

    List<Sprite> ClubsSprites { get; set; }

    List<Sprite> DiamondsSprites { get; set; }

    List<string> botNameList { get; set; }

    int defaultCardOrder { get; set; }

    int turnTime { get; set; }

    int timeBeforeMatchVSBOt { get; set; }

    int botPlayDelay { get; set; }

    void SetRandomSeed(int seed);
    int GiveRandom();

    Ease CardDropEase { get; set; }

    Ease CardWonEase { get; set; }



}
