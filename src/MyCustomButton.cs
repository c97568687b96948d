/*
 * Gives a UI button a punch-scale press effect and a click sound, and can also log an analytics
 * content view named after the game object.
 */
using UnityEngine;
using DG.Tweening;

public class MyCustomButton : MonoBehaviour
{
    public Vector3 PressedVector3 = new Vector3(-0.05f, -0.05f);
    public bool isSendingEvent;

    private Vector3 defaultScaleVector3;
    // Use this for initialization
    void Start()
    {
        GetComponent<UnityEngine.UI.Button>().onClick.AddListener(Pressed);
        defaultScaleVector3 = this.transform.localScale;

        // A zero starting scale is replaced by one, so the reset after each punch never leaves the
        // button invisible.
        if (defaultScaleVector3 == Vector3.zero)
        {
            defaultScaleVector3 = Vector3.one;
        }
    }

    public void Pressed()
    {
        // The punch lasts 0.2 s with 2 vibrations, then the scale snaps back to the value saved in
        // Start.
        this.transform.DOPunchScale(PressedVector3, 0.2f, 2).OnComplete(() => this.transform.DOScale(defaultScaleVector3, 0));

        Contexts.sharedInstance.meta.soundService.Service.PlaySound(Contexts.sharedInstance.meta.soundService.Service.click);

        if (isSendingEvent)
        {
            Fabric.Answers.Answers.LogContentView(this.gameObject.name, null, null, null);
        }

    }
}
