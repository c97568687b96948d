/*
 * Unity view for one card that turns entity events into tweens and turns mouse clicks into
 * input-service calls. The deck system registers the view as the listener on its card entity, and
 * OnCard stores that entity in LinkedEntity for the click and test handlers to read. Hand anchors,
 * win piles, card backs and input all come from services on Contexts.sharedInstance, and
 * middle-row placement is passed on to MidView. Most event handlers first compare the entity's
 * card with this view's cardNumber and cardType, so a view moves only for its own card.
 */
using DG.Tweening;
using Entitas.Unity;
using UnityEngine;

public class CardView : MonoBehaviour, ICardListener,
    IPlayerListener, IMidListener, IMidRemovedListener, ISelectedCardListener,
    ICardPoseInPlayerHandListener, IWonByPlayerListener,
    ISelectedForFishingListener, ISelectedForFishingRemovedListener, IHiddenCardListener, IHiddenCardRemovedListener
    , ITestViewListener
{
    public SpriteRenderer cardSpriteRenderer;
    public SpriteRenderer hiddenSpriteRenderer;
    /// <summary>
    /// Number and suit this view stands for; handlers compare them with entity.card to ignore
    /// events meant for other cards.
    /// </summary>
    public int cardNumber;
    public CardType cardType;
    /// <summary>
    /// Null until OnCard runs; OnMouseDown and OnTestView read it without a null check.
    /// </summary>
    public GameEntity LinkedEntity;
    public BoxCollider2D collider;
    /// <summary>
    /// Punch offset for click feedback; the negative x and y briefly shrink the card.
    /// </summary>
    public Vector3 PressedVector3 = new Vector3(-0.05f, -0.05f);

    Vector3 defaultScaleVector3;
    void Start()
    {


    }
    /// <summary>
    /// Unity calls this on a click over the collider, so turning the collider off in OnPlayer
    /// blocks clicks. With no card selected, the click picks this card. With a selected card whose
    /// number is not 11, clicks on middle cards go to one of two fishing actions, depending on
    /// whether the card is already marked for fishing. With a selected 11, the click does nothing.
    /// </summary>
    private void OnMouseDown()
    {
        // Clicks act only on the local player's confirmed turn; otherwise there is no feedback and
        // no input call.
        if (Contexts.sharedInstance.core.self.playerID == Contexts.sharedInstance.game.turn.turnID && Contexts.sharedInstance.game.isMyTurnConfirmed)
        {

            defaultScaleVector3 = this.transform.localScale;

            if (!Contexts.sharedInstance.game.isSelectedCard)
            {
                // Press feedback is a 0.2 s punch with vibrato 2 and elasticity 1, played before
                // the input service is told.
                this.transform.DOPunchScale(PressedVector3, 0.2f, 2, 1f);
                Contexts.sharedInstance.meta.inputService.instance.OnCardClickedActionInvoke(cardNumber, cardType);
            }
            else if (Contexts.sharedInstance.game.isSelectedCard && Contexts.sharedInstance.game.selectedCardEntity.card.cardNumber != 11)
            {
                // Cards outside the middle row ignore the click in this branch.
                if (LinkedEntity.isMid && !LinkedEntity.isSelectedForFishing)
                {
                    this.transform.DOPunchScale(PressedVector3, 0.2f, 2, 1f);
                    Contexts.sharedInstance.meta.inputService.instance.OnMidCardClickedForFishingActionInvoke(cardNumber, cardType);
                }
                else if (LinkedEntity.isMid && LinkedEntity.isSelectedForFishing)
                {
                    this.transform.DOPunchScale(PressedVector3, 0.2f, 2, 1f);
                    Contexts.sharedInstance.meta.inputService.instance.OnSelectedForFishingCardClickedActionInvoke(cardNumber, cardType);
                }
            }
        }
    }
    public void OnCard(GameEntity entity, int cardNumber, CardType type)
    {
        LinkedEntity = entity;
    }

    /// <summary>
    /// Only the local player's cards stay clickable; a card dealt to the other player has its
    /// collider turned off.
    /// </summary>
    public void OnPlayer(GameEntity entity, int playerID)
    {

        if (playerID != Contexts.sharedInstance.core.self.playerID)
        {
            collider.enabled = false;
        }
        else
        {
            collider.enabled = true;
        }
    }

    /// <summary>
    /// The collider is turned on whether or not the card matches, so a card whose collider OnPlayer
    /// turned off can be clicked again once it is Mid. MidView picks the slot.
    /// </summary>
    public void OnMid(GameEntity entity)
    {
        if (cardNumber == entity.card.cardNumber && cardType == entity.card.type)
        {
            MidView.instance.AddCardViewToTheList(this);
        }
        collider.enabled = true;
    }

    /// <summary>
    /// Frees this view's middle slot so MidView can give it to a later card.
    /// </summary>
    public void OnMidRemoved(GameEntity entity)
    {
        if (cardNumber == entity.card.cardNumber && cardType == entity.card.type)
        {
            MidView.instance.RemoveCardViewFromTheList(this);
        }
    }

    public void OnSelectedCard(GameEntity entity)
    {

    }

    /// <summary>
    /// Moves the card to one of four hand anchors from the config service: player 1's anchors when
    /// playerID is 1, otherwise player 2's. The move takes 0.2 s and the rotation 0.5 s. For
    /// example, a player 2 card with pos 3 goes to PlayerTwoHandCard3Transform; a pos outside 1 to
    /// 4 leaves the card in place.
    /// </summary>
    public void OnCardPoseInPlayerHand(GameEntity entity, int pos)
    {
        if (entity.player.playerID == 1)
        {
            if (cardNumber == entity.card.cardNumber && cardType == entity.card.type)
            {
                if (pos == 1)
                {

                    this.transform.DOMove(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerOneHandCard1Transform.position, 0.2f);
                    this.transform.DORotate(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerOneHandCard1Transform.rotation.eulerAngles, 0.5f);
                }
                else if (pos == 2)
                {

                    this.transform.DOMove(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerOneHandCard2Transform.position, 0.2f);
                    this.transform.DORotate(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerOneHandCard2Transform.rotation.eulerAngles, 0.5f);
                }
                else if (pos == 3)
                {

                    this.transform.DOMove(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerOneHandCard3Transform.position, 0.2f);
                    this.transform.DORotate(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerOneHandCard3Transform.rotation.eulerAngles, 0.5f);
                }
                else if (pos == 4)
                {

                    this.transform.DOMove(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerOneHandCard4Transform.position, 0.2f);
                    this.transform.DORotate(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerOneHandCard4Transform.rotation.eulerAngles, 0.5f);
                }
            }
        }
        else
        {
            if (cardNumber == entity.card.cardNumber && cardType == entity.card.type)
            {
                if (pos == 1)
                {

                    this.transform.DOMove(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerTwoHandCard1Transform.position, 0.2f);
                    this.transform.DORotate(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerTwoHandCard1Transform.rotation.eulerAngles, 0.5f);
                }
                else if (pos == 2)
                {

                    this.transform.DOMove(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerTwoHandCard2Transform.position, 0.2f);
                    this.transform.DORotate(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerTwoHandCard2Transform.rotation.eulerAngles, 0.5f);
                }
                else if (pos == 3)
                {

                    this.transform.DOMove(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerTwoHandCard3Transform.position, 0.2f);
                    this.transform.DORotate(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerTwoHandCard3Transform.rotation.eulerAngles, 0.5f);
                }
                else if (pos == 4)
                {

                    this.transform.DOMove(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerTwoHandCard4Transform.position, 0.2f);
                    this.transform.DORotate(Contexts.sharedInstance.meta.gameConfigService.Service.PlayerTwoHandCard4Transform.rotation.eulerAngles, 0.5f);
                }
            }
        }
    }

    /// <summary>
    /// Any playerID other than 1 sends the card to player 2's pile; both moves take 0.5 s with the
    /// configured ease.
    /// </summary>
    public void OnWonByPlayer(GameEntity entity, int playerID)
    {
        if (playerID == 1)
        {
            this.transform.DOMove(Contexts.sharedInstance.meta.gameConfigService.Service.Player1WonTransform.position, 0.5f).SetEase(Contexts.sharedInstance.meta.gameConfigService.Service.CardWonEase);
        }
        else
        {
            this.transform.DOMove(Contexts.sharedInstance.meta.gameConfigService.Service.Player2WonTransform.position, 0.5f).SetEase(Contexts.sharedInstance.meta.gameConfigService.Service.CardWonEase);
        }
    }

    /// <summary>
    /// Tints the card red while it is marked for fishing; the Removed handler below tints it back
    /// to white.
    /// </summary>
    public void OnSelectedForFishing(GameEntity entity)
    {
        cardSpriteRenderer.DOColor(Color.red, 0.2f).SetEase(Ease.InBack);
    }

    public void OnSelectedForFishingRemoved(GameEntity entity)
    {
        cardSpriteRenderer.DOColor(Color.white, 0.2f).SetEase(Ease.InBack);

    }

    /// <summary>
    /// Turns on the back overlay and then fills in its sprite.
    /// </summary>
    public void OnHiddenCard(GameEntity entity)
    {
        hiddenSpriteRenderer.gameObject.SetActive(true);
        ShowCardBack();
    }

    /// <summary>
    /// The face-down side shows the opponent's card back in an online match once it has arrived,
    /// otherwise the player's own.
    /// </summary>
    public void ShowCardBack()
    {
        CoreContext core = Contexts.sharedInstance.core;
        // The opponent's index is used only when both the match-found flag and the
        // opponentCardBack component are present. Whichever index is picked must exist in
        // cardBackList, or the lookup throws.
        int index = Contexts.sharedInstance.game.isMatchFoundMessageReceived && core.hasOpponentCardBack
            ? core.opponentCardBack.cardBackIndex
            : core.currentCardBack.cardIndex;
        hiddenSpriteRenderer.sprite = Contexts.sharedInstance.meta.cardBackService.instance.cardBackList[index].cardbackSprite;
    }

    public void OnHiddenCardRemoved(GameEntity entity)
    {
        hiddenSpriteRenderer.gameObject.SetActive(false);
    }

    /// <summary>
    /// Debug check: logs whether the back overlay is active and, if it is, whether it has a sprite;
    /// a missing sprite is logged as an error.
    /// </summary>
    public void OnTestView(GameEntity entity)
    {
        if (LinkedEntity.hasCard)
        {
            if (hiddenSpriteRenderer.gameObject.activeSelf)
            {
                if (hiddenSpriteRenderer.sprite != null)
                    Debug.Log("Card " + LinkedEntity.card.cardNumber + LinkedEntity.card.type + " has active hidden and has sprite");
                else Debug.LogError("Card" + LinkedEntity.card.cardNumber + LinkedEntity.card.type + " has active hidden and has NO sprite");
            }
            else
            {
                Debug.Log("Card" + LinkedEntity.card.cardNumber + LinkedEntity.card.type + " has No active hidden");
            }
        }
    }
}
