/*
 * Mirrors the own Instagram value into an input field. Start creates a listener entity, and each
 * change hides the placeholder and writes the value. OnDestroy removes that entity so no further
 * events reach the view.
 */
using Entitas;
using TMPro;
using UnityEngine;
public class MyInstagramView:MonoBehaviour, IMyInstagramListener
{
    public TMP_InputField inptField;
    public TextMeshProUGUI PlaceHolderText;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddMyInstagramListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }
    public void OnMyInstagram(CoreEntity entity, string value)
    {
        PlaceHolderText.gameObject.SetActive(false);
        inptField.text = value;
    }
}
