/*
 * A single avatar tile that labels its unlock price and, if the avatar is already owned, becomes
 * the current avatar when BuyMe is called.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Avatar : MonoBehaviour
{
    public Sprite sprite;
    public Image image;
    public int id;
    public int unlockRequirement;
    public GameObject SelectGameObject;
    public TextMeshProUGUI PriceTextMeshProUgui;
    public bool isOwned;


    void Start()
    {
        // The requirement label is written first, and a requirement of exactly 9999 then
        // overwrites it with a fixed label.
        MyTextReader.TextReader.ConvertToPersian(PriceTextMeshProUgui, $"{unlockRequirement} برد");
        if (unlockRequirement == 9999)
        {
            MyTextReader.TextReader.ConvertToPersian(PriceTextMeshProUgui, $"آواتار خاص");
        }
    }

    public void BuyMe()
    {
        
        if (isOwned)
        {
            // Replacing CurrentAvatar notifies listeners such as CurrentAvatarView, which looks up
            // the sprite by this id.
            Contexts.sharedInstance.core.ReplaceCurrentAvatar(id);
            // We should save that in playerpref
            Contexts.sharedInstance.meta.saveLoadService.instance
                .PlayerPrefsSetString(PrefsKeys.currentAvatarKey, id.ToString());
            UiManager.instance.TurnOffCanvasGroup(Contexts.sharedInstance.meta.avatarService.instance
                .AvatarsPanelCanvasGroup);
        }
        else
        {
        }
    }
}
