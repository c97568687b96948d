/*
 * Shows a match-finish canvas briefly. CreateListener registers this view, so setting the
 * MatchFinish flag calls OnMatchFinish. That starts a coroutine which fades the canvas in over 0.3
 * s, waits 2.4 s, fades it out and then deactivates it.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class MatchFinishView : SceneListener, IMatchFinishListener
{
    public CanvasGroup matchFinishCnvs;
    public override void CreateListener()
    {
        Contexts.sharedInstance.game.CreateEntity().AddMatchFinishListener(this);
    }

    public void OnMatchFinish(GameEntity entity)
    {
        this.StartCoroutine(MFCR());
    }

    IEnumerator MFCR()
    {
        this.matchFinishCnvs.gameObject.SetActive(true);
        this.matchFinishCnvs.DOFade(1f,0.3f);
        yield return new WaitForSeconds(2.4f);
        this.matchFinishCnvs.DOFade(0f, 0.3f).OnComplete(() => { this.matchFinishCnvs.gameObject.SetActive(false); });
    }
}
