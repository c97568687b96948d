using UnityEngine;

/// <summary>
/// Puts the card back on the face-down cards in play when the player's or the opponent's card back
/// changes.
/// </summary>
public class CardBackView : MonoBehaviour, ICurrentCardBackListener, IOpponentCardBackListener
{
    CoreEntity cardBackEntity;
    void Start()
    {
        cardBackEntity = Contexts.sharedInstance.core.CreateEntity();
        cardBackEntity.AddCurrentCardBackListener(this);
        cardBackEntity.AddOpponentCardBackListener(this);
    }

    void OnDestroy()
    {
        cardBackEntity.Destroy();
    }

    public void OnCurrentCardBack(CoreEntity entity, int cardIndex)
    {
        ShowCardBackOnHiddenCards();
    }

    public void OnOpponentCardBack(CoreEntity entity, int cardBackIndex)
    {
        ShowCardBackOnHiddenCards();
    }

    void ShowCardBackOnHiddenCards()
    {
        foreach (GameEntity card in Contexts.sharedInstance.game.GetGroup(GameMatcher.HiddenCard).GetEntities())
        {
            ((CardView)card.hiddenCardListener.value[0]).ShowCardBack();
        }
    }
}
