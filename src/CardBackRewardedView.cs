/*
 * Shows a card back won from a video. Start registers this view on its own core entity, and the
 * event passes in the rewarded index. OnDestroy destroys that entity, so the calls stop.
 */
using UnityEngine;
using UnityEngine.UI;

public class CardBackRewardedView : MonoBehaviour, ICardBackRewardedFromVideoListener
{
    public Image cardBackImage;

    CoreEntity cardBackRewardedEntity;
    void Start()
    {
        cardBackRewardedEntity = Contexts.sharedInstance.core.CreateEntity();
        cardBackRewardedEntity.AddCardBackRewardedFromVideoListener(this);
    }

    void OnDestroy()
    {
        cardBackRewardedEntity.Destroy();
    }

    /// <summary>
    /// Shows the card back won by the video.
    /// </summary>
    public void OnCardBackRewardedFromVideo(CoreEntity entity, int index)
    {
        // An index outside cardBackList throws here.
        cardBackImage.sprite = Contexts.sharedInstance.meta.cardBackService.instance.cardBackList[index].cardbackSprite;
    }
}
