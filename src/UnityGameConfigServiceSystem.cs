using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Scene-assigned settings exposed through IGameConfigService; the property setters are empty, so
/// values can change only in the inspector.
/// </summary>
public class UnityGameConfigServiceSystem : MonoBehaviour, IGameConfigService
{
    // The transform where the cards are instantiated on the scene.
    public Transform _CardInitializeTransform;

    // The transform where the are destination on the scene for the next turn.
    public Transform _MidHandTransform;

    // The transform where the cards are sent after winning theme
    public Transform _Player1WonTransform;

    public Transform _Player2WonTransform;

    // It is the transform of the cards in the bottom of the screen.
    public Transform _PlayerOneHandCard1Transform;
    public Transform _PlayerOneHandCard2Transform;
    public Transform _PlayerOneHandCard3Transform;
    public Transform _PlayerOneHandCard4Transform;

    // The cards on the top of the screen.
    public Transform _PlayerTwoHandCard1Transform;
    public Transform _PlayerTwoHandCard2Transform;
    public Transform _PlayerTwoHandCard3Transform;
    public Transform _PlayerTwoHandCard4Transform;

    //The position on the screen of the selected card.
    public Transform _SelectedCardTransform;

    //Different sprite for the backs of the cards.
    public List<Sprite> _SpadesSprites;
    public List<Sprite> _HeartsSprites;
    public List<Sprite> _ClubsSprites;
    public List<Sprite> _DiamondsSprites;

    // List of the bot names.
    public List<string> _botNameList;

    // Default order of the minimum cards to keep in the hand after each trun.
    public int _defaultCardOrder;

    // Every turn time.
    public int _turnTime;

    // The waiting time to play with bot.
    public int _timeBeforeMatchVSBOt;
    
    // Time delay to bot desicion.
    public int _botPlayDelay;

    /// <summary>
    /// Assigning this property has no effect; the getter always returns the serialized field.
    /// </summary>
    public Transform CardInitializeTransform { get => _CardInitializeTransform; set { } }

    public Transform MidHandTransform { get => _MidHandTransform; set { } }

    public Transform Player1WonTransform { get => _Player1WonTransform; set { } }

    public Transform Player2WonTransform { get => _Player2WonTransform; set { } }

    public Transform PlayerOneHandCard1Transform { get => _PlayerOneHandCard1Transform; set { } }

    public Transform PlayerOneHandCard2Transform { get => _PlayerOneHandCard2Transform; set { } }

    public Transform PlayerOneHandCard3Transform { get => _PlayerOneHandCard3Transform; set { } }

    public Transform PlayerOneHandCard4Transform { get => _PlayerOneHandCard4Transform; set { } }

    public Transform PlayerTwoHandCard1Transform { get => _PlayerTwoHandCard1Transform; set { } }

    public Transform PlayerTwoHandCard2Transform { get => _PlayerTwoHandCard2Transform; set { } }

    public Transform PlayerTwoHandCard3Transform { get => _PlayerTwoHandCard3Transform; set { } }

    public Transform PlayerTwoHandCard4Transform { get => _PlayerTwoHandCard4Transform; set { } }

    public Transform SelectedCardTransform { get => _SelectedCardTransform; set { } }

    /// <summary>
    /// Each suit list is indexed by card number minus one, so index 0 holds card 1 and a 13-card
    /// suit needs 13 sprites.
    /// </summary>
    public List<Sprite> SpadesSprites { get => _SpadesSprites; set { } }

    public List<Sprite> HeartsSprites { get => _HeartsSprites; set { } }

    public List<Sprite> ClubsSprites { get => _ClubsSprites; set { } }

    public List<Sprite> DiamondsSprites { get => _DiamondsSprites; set { } }

    public List<string> botNameList { get => _botNameList; set { } }

    public int defaultCardOrder { get => _defaultCardOrder; set { } }
    public int turnTime { get => _turnTime; set { } }
    public int timeBeforeMatchVSBOt { get => _timeBeforeMatchVSBOt; set { } }
    public int botPlayDelay { get => _botPlayDelay; set { } }

    /// <summary>
    /// Seeds Unity's global random state, which also feeds the Random.Range calls used for starting
    /// turns and GiveRandom.
    /// </summary>
    public void SetRandomSeed(int seed)
    {
        Random.InitState(seed);
    }

    public int GiveRandom()
    {
        // Int bounds exclude the maximum, so the result is 0 to 99999.
        return Random.Range(0, 100000);
    }

    // Card drop ease.
    public Ease _CardDropEase;
    public Ease CardDropEase { get => _CardDropEase; set { } }

    // Card won ease.
    public Ease _CardWonEase;
    public Ease CardWonEase { get => _CardWonEase; set { } }
}
