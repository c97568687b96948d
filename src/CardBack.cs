/*
 * Displays one selectable card back. Start copies cardbackSprite into the image. SelectMe passes
 * cardbackIndex to the input service's select action and hides the card-back canvas group.
 * UnlockMe sets the core PlayVideoAdForCardBack component to this index.
 */
using UnityEngine;
using UnityEngine.UI;

public class CardBack : MonoBehaviour
{
    public int cardbackIndex;
    public Sprite cardbackSprite;
    public Image cardBackImage;
    public GameObject lockedGameObject;
    public GameObject unLockedGameObject;

    void Start()
    {
        cardBackImage.sprite = cardbackSprite;
    }
    public void SelectMe()
    {
        Contexts.sharedInstance.meta.inputService.instance.OnCardBackSelectActionInvoke(cardbackIndex);
        UiManager.instance.TurnOffCanvasGroup(UiManager.instance.CardBackCanvasGroup);
        
    }

    public void UnlockMe()
    {
        Contexts.sharedInstance.core.ReplacePlayVideoAdForCardBack(cardbackIndex);
    }
}
