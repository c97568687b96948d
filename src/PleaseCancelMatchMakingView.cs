/*
 * Shows a pop-up for three seconds each time a cancel-matchmaking request is announced, scaling it
 * in and out with tweens, and hides it quickly when the main-menu event fires. Start registers
 * both listeners on one core entity, which OnDestroy removes.
 */
using System.Collections;
using UnityEngine;
using DG.Tweening;
using Entitas;

public class PleaseCancelMatchMakingView : MonoBehaviour, IPleaseCancelMatchMakingListener, IMainMenuCoreListener
{
    public GameObject intendedGameobject;
    
    private Coroutine showCR;
    CoreEntity listenerEntity;
    private void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddPleaseCancelMatchMakingListener(this);
        listenerEntity.AddMainMenuCoreListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnPleaseCancelMatchMaking(CoreEntity entity)
    {
        // A repeated request stops the running coroutine and starts a new one, so the three
        // seconds restart from the latest request.
        if (showCR == null)
        {
            showCR = StartCoroutine(PleaseCancelMatchmakingCR());
        }
        else
        {
            StopCoroutine(showCR);
            showCR = StartCoroutine(PleaseCancelMatchmakingCR());
        }
    }
    
    IEnumerator PleaseCancelMatchmakingCR()
    {
        intendedGameobject.SetActive(true);
        intendedGameobject.transform.DOScale(Vector3.one, 0.1f);
        
        yield return new WaitForSeconds(3);
        intendedGameobject.transform.DOScale(Vector3.zero, 0.1f).OnComplete(() =>
        {
            intendedGameobject.SetActive(false);
        });
    }

    public void OnMainMenuCore(CoreEntity entity)
    {
        // A 0.01-second tween hides the pop-up almost at once.
        intendedGameobject.transform.DOScale(Vector3.zero, 0.01f).OnComplete(() =>
        {
            intendedGameobject.SetActive(false);
        });
    }
}
