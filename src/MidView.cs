/*
 * Keeps a fixed set of middle-row slots. CardViews holds one entry per slot, null when the slot is
 * empty, and CardTransforms holds the anchor at the same index. An added card view takes the
 * lowest empty slot and is tweened to that slot's anchor. Removing a view only clears its slot, so
 * later cards fill gaps before higher slots. CardView reaches this class through the static
 * instance set in Awake.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class MidView : MonoBehaviour
{
    public static MidView instance;
    [HideInInspector] public Vector3 CardScaleBeforeMidVector3;
    public List<CardView> CardViews;
    public List<Transform> CardTransforms;
    public Vector3 PressedVector3 = new Vector3(-0.05f, -0.05f);
    Vector3 defaultScaleVector3;

    private void Awake()
    {
        instance = this;
    }
    /// <summary>
    /// When no slot is null, the view is neither stored nor moved.
    /// </summary>
    public void AddCardViewToTheList(CardView cardView)
    {
        for (int i = 0; i < CardViews.Count; i++)
        {
            if (CardViews[i] == null)
            {
                CardViews[i] = cardView;
                MoveCardViewToTheIntendedPosition(CardViews[i], i);
                break;
            }
        }
    }


    public void RemoveCardViewFromTheList(CardView cardView)
    {
        for (int i = 0; i < CardViews.Count; i++)
        {
            if (CardViews[i] == cardView)
            {
                CardViews[i] = null;
                break;
            }
        }
    }

    /// <summary>
    /// First snaps the card to this view's scale. Then, in parallel, it moves and rotates the card
    /// to the anchor over 0.3 s and scales it to CardScaleBeforeMidVector3 in 0.15 s, then to the
    /// anchor's scale in another 0.15 s. The place sound plays when the move ends. CardTransforms
    /// needs an entry at every index of CardViews.
    /// </summary>
    private void MoveCardViewToTheIntendedPosition(CardView cardView, int posIndex)
    {
        defaultScaleVector3 = this.transform.localScale;
        cardView.transform.DOScale(defaultScaleVector3, 0);
        cardView.transform.DOMove(CardTransforms[posIndex].position, 0.3f).OnComplete(() =>
        {
            Contexts.sharedInstance.meta.soundService.Service.PlayCardPlaceSFX();
        });
        cardView.transform.DORotate(CardTransforms[posIndex].rotation.eulerAngles, 0.3f);
        cardView.transform.DOScale(CardScaleBeforeMidVector3, 0.15f).OnComplete(() =>
        {
            cardView.transform.DOScale(CardTransforms[posIndex].localScale, 0.15f);
        });
    }
}
