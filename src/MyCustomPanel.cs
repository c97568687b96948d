/*
 * Plays an entrance animation each time the panel is enabled. With card animation on, it plays a
 * sound, records where cards 2–4 rest, stacks them on card 1, and starts a coroutine that waits
 * 0.2 s and tweens them back over 0.5 s. Card animation takes priority, so the icon animation runs
 * only when card animation is off, icon animation is on and an icon is set. The icon then pops
 * from zero to its current scale.
 */
using UnityEngine;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MyCustomPanel : MonoBehaviour
{
    public Transform CardTransform1;
    public Transform CardTransform2;
    public Transform CardTransform3;
    public Transform CardTransform4;

    /// <summary>
    /// Resting poses of cards 2–4 are captured in OnEnable before the cards are moved, and the
    /// coroutine tweens back to them. Rotations are kept as Euler angles for DORotate.
    /// </summary>
    private Vector3 HiddenCardPosition2;
    private Vector3 HiddenCardPosition3;
    private Vector3 HiddenCardPosition4;
    private Vector3 HiddenCardRotation2;
    private Vector3 HiddenCardRotation3;
    private Vector3 HiddenCardRotation4;
    public bool hasCardAnimation = true;
    public Transform IconTransform;
    public bool hasIconAnimation;

    public Ease CardsEase = Ease.OutBounce;
    public Ease IconEase = Ease.InOutBounce;


    private void OnEnable()
    {
        if (hasCardAnimation)
        {
            Contexts.sharedInstance.meta.soundService.Service.PlaySound(Contexts.sharedInstance.meta.soundService.Service.panelCards);
            HiddenCardPosition2 = CardTransform2.position;
            HiddenCardPosition3 = CardTransform3.position;
            HiddenCardPosition4 = CardTransform4.position;
            HiddenCardRotation2 = CardTransform2.rotation.eulerAngles;
            HiddenCardRotation3 = CardTransform3.rotation.eulerAngles;
            HiddenCardRotation4 = CardTransform4.rotation.eulerAngles;

            CardTransform2.position = CardTransform1.position;
            CardTransform3.position = CardTransform1.position;
            CardTransform4.position = CardTransform1.position;
            CardTransform2.rotation = CardTransform1.rotation;
            CardTransform3.rotation = CardTransform1.rotation;
            CardTransform4.rotation = CardTransform1.rotation;

            StartCoroutine(CardsCR());
        }
        else if (hasIconAnimation && IconTransform != null)
        {
            // The scale is read before it is zeroed; DOScale with a duration of 0 applies at once,
            // then the 0.5 s tween grows the icon back.
            Vector3 originalScaleVector = IconTransform.transform.localScale;
            IconTransform.DOScale(Vector3.zero, 0);


            IconTransform.DOScale(originalScaleVector, 0.5f).SetEase(IconEase);
        }
    }

    private IEnumerator CardsCR()
    {
        // Cards 2–4 sit stacked on card 1 for this 0.2 s before they fan out to their resting
        // poses.
        yield return new WaitForSeconds(0.2f);
        CardTransform2.DOMove(HiddenCardPosition2, 0.5f).SetEase(CardsEase);
        CardTransform3.DOMove(HiddenCardPosition3, 0.5f).SetEase(CardsEase);
        CardTransform4.DOMove(HiddenCardPosition4, 0.5f).SetEase(CardsEase);
        CardTransform2.DORotate(HiddenCardRotation2, 0.5f).SetEase(CardsEase);
        CardTransform3.DORotate(HiddenCardRotation3, 0.5f).SetEase(CardsEase);
        CardTransform4.DORotate(HiddenCardRotation4, 0.5f).SetEase(CardsEase);
    }
}
