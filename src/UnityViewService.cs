/*
 * Implements the Unity side of the view service. It fades the menu and game canvases, shows or
 * hides the end-turn button, rotates the main camera, plays the rating-coin animation and spawns
 * card views. InstantiateCardFabs creates each card from CardViewPrefab, links it to its entity
 * and records it in cardsFabList. DestroyCardFabs later unlinks, destroys and empties that list.
 * Card sprites and the spawn parent come from the meta context's game config service, and the
 * button sound from its sound service, both reached through Contexts.sharedInstance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using Entitas.Unity;
using Entitas.VisualDebugging.Unity;
using MyTextReader;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UnityViewService : MonoBehaviour, IUnityViewService
{
    public CardView _CardViewPrefab;
    public Image SelectedCardBackgroundImage;

    public Button ChangeTurnButton;
    public CanvasGroup MenuGameObject;
    public CanvasGroup GameGameObject;

    public List<GameObject> cardsFabList;
    public CardView CardViewPrefab { get => _CardViewPrefab; set { } }
    public List<SceneListener> _SceneListenersList;

    public List<SceneListener> SceneListenersList { get => _SceneListenersList; set { } }

    //ANIMATION
    public Action<bool> MyTurnConfirmedAction { get; set; }

    public void MyTurnConfirmedActionInvoke(bool isMyTurn)
    {
        // Throws NullReferenceException if no handler has been assigned to MyTurnConfirmedAction.
        MyTurnConfirmedAction.Invoke(isMyTurn);
    }

    public GameObject RateCoinGameObject;
    public Transform RateCoinDestinationTransform;
    public Vector3 RateCoinFinalScale;
    public TextMeshProUGUI RateTextMeshProUgui;

    public GameObject changeTurnAnimatingHand;
    public GameObject chatButton;


    /// <summary>
    /// Scaling to zero hides the button without deactivating it; the hand shows with the button.
    /// </summary>
    public void SetTurnButtonsIntractable(bool isOn)
    {
        if (isOn)
        {
            ChangeTurnButton.transform.DOScale(Vector3.one, 0.1f);
            // The button sound plays only when the button is shown, not when it is hidden.
            Contexts.sharedInstance.meta.soundService.Service.PlaySound(Contexts.sharedInstance.meta.soundService.Service.button);
            changeTurnAnimatingHand.SetActive(true);
        }
        else
        {
            ChangeTurnButton.transform.DOScale(Vector3.zero, 0.1f);
            changeTurnAnimatingHand.SetActive(false);
        }
    }

    public float GiveDeltaTime()
    {
        return Time.deltaTime;
    }

    public void RotateCamera(int rotationZ)
    {
        // Copies the rotation, changes only its Z angle and writes it back; 180 turns the view
        // upside down. Camera.main is null when no camera is tagged MainCamera.
        var quat = Camera.main.transform.rotation;
        quat.eulerAngles = new Vector3(0, 0, rotationZ);
        Camera.main.transform.rotation = quat;
    }

    public void SetMenuOff()
    {
        // The menu is deactivated only after the 0.15 s fade finishes, so the fade stays visible.
        MenuGameObject.DOFade(0, 0.15f).OnComplete(() => { MenuGameObject.gameObject.SetActive(false); });
    }

    public void SetMenuOn()
    {
        // Activated before fading in so the canvas is rendered while its alpha rises.
        MenuGameObject.gameObject.SetActive(true);
        MenuGameObject.DOFade(1, 0.15f);
    }

    public void SetGameCanvas(bool isOn)
    {
        // The object stays active in both cases. Hiding only sets the CanvasGroup alpha to 0.
        GameGameObject.gameObject.SetActive(true);
        if (isOn)
        {
            GameGameObject.DOFade(1, 0.15f);
        }
        else
        {
            GameGameObject.DOFade(0, 0.15f);
        }
    }

    public void DestroyCardFabs()
    {
        // Each object is unlinked from its entity before it is destroyed, so no link outlives the
        // view.
        foreach (var b in cardsFabList)
        {
            b.Unlink();
            b.DestroyGameObject();
        }

        // Emptying the list keeps a later call from touching objects that are already destroyed.
        cardsFabList.Clear();
    }

    public void MoveRateCoin(Action onCmpltAction)
    {
        StartCoroutine(MoveRateCoinCR(onCmpltAction));
    }

    IEnumerator MoveRateCoinCR(Action onCmpltAction)
    {
        // Timing: wait 0.3 s, then move and scale together for 1 s, then fade the image for 0.3 s,
        // for about 1.6 s before onCmpltAction runs.
        yield return new WaitForSeconds(0.3f);
        RateCoinGameObject.transform.DOMove(RateCoinDestinationTransform.position, 1f);

        RateCoinGameObject.transform.DOScale(RateCoinFinalScale, 1f)
            .OnComplete(() =>
            {
                RateCoinGameObject.GetComponent<Image>().DOFade(0, 0.3f).OnComplete(() =>
                {
                    RateCoinGameObject.SetActive(false);
                    onCmpltAction.Invoke();
                });
            });
    }

    public void TurnOffRateCoin()
    {
        RateCoinGameObject.SetActive(false);
        // Hides the coin and rewrites the rating label with a fixed Persian string through
        // TextReader.ConvertToPersian.
        TextReader.ConvertToPersian(RateTextMeshProUgui ,"رای به بازی");
    }

    public void TurnChatButton(bool isOn)
    {
        chatButton.SetActive(isOn);
    }

    public Toggle tgl;

    public void TurnCardbackNotificationToggle(bool isOn)
    {
        // Setting Toggle.isOn raises the toggle's onValueChanged listeners whenever the value
        // actually changes.
        tgl.isOn = isOn;
    }

    public IPlayerListener InstantiateCardFabs(Entity entity,int cardNumber, CardType type)
    {
        // The card is parented under the config's CardInitializeTransform and added to
        // cardsFabList so DestroyCardFabs can remove it.
        var instance = Instantiate(CardViewPrefab,
            Contexts.sharedInstance.meta.gameConfigService.Service.CardInitializeTransform);
        cardsFabList.Add(instance.gameObject);
        instance.cardType = type;
        instance.cardNumber = cardNumber;
        // Links the view to the entity in the game context. DestroyCardFabs undoes this link with
        // Unlink.
        instance.gameObject.Link(entity, Contexts.sharedInstance.game);
        // cardNumber is treated as 1-based: Hearts 12 uses HeartsSprites[11]. A value of 0, or one
        // beyond the list, throws ArgumentOutOfRangeException. Any other CardType keeps the
        // prefab's sprite.
        if (type == CardType.Clubs)
        {
            instance.cardSpriteRenderer.sprite =
                Contexts.sharedInstance.meta.gameConfigService.Service.ClubsSprites[cardNumber - 1];
        }
        else if (type == CardType.Hearts)
        {
            instance.cardSpriteRenderer.sprite =
                Contexts.sharedInstance.meta.gameConfigService.Service.HeartsSprites[cardNumber - 1];
        }
        else if (type == CardType.Diamonds)
        {
            instance.cardSpriteRenderer.sprite =
                Contexts.sharedInstance.meta.gameConfigService.Service.DiamondsSprites[cardNumber - 1];
        }
        else if (type == CardType.Spades)
        {
            instance.cardSpriteRenderer.sprite =
                Contexts.sharedInstance.meta.gameConfigService.Service.SpadesSprites[cardNumber - 1];
        }

        return instance;
    }

    public void CardWonAnimation(List<GameEntity> entities, Action onComp)
    {
        for (int i = 0; i < entities.Count; i++)
        {
        }
    }
}
