/*
 * Mirrors the own Telegram value into an input field. Start creates a listener entity, and each
 * change hides the placeholder text and writes the value. OnDestroy destroys that entity so no
 * further events reach the view.
 */
using Entitas;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
public class MyTelegramView:MonoBehaviour,IMyTelegramListener
{
    public TMP_InputField inptField;
    public TextMeshProUGUI PlaceHolderText;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddMyTelegramListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnMyTelegram(CoreEntity entity, string value)
    {
        PlaceHolderText.gameObject.SetActive(false);
        inptField.text = value;
    }
}
