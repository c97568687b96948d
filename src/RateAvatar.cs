/*
 * Grants avatar 100 once when the rate reward is reported. If "100" is not already among the owned
 * entries, it is appended, saved locally and pushed with MyPlayFab.SetUserData.
 */
using System.Linq;
using UnityEngine;

public class RateAvatar: MonoBehaviour, IAlreadyRewardedFromRateListener
{
    CoreEntity alreadyRewardedListenerEntity;
    void Start()
    {
        alreadyRewardedListenerEntity = Contexts.sharedInstance.core.CreateEntity();
        alreadyRewardedListenerEntity.AddAlreadyRewardedFromRateListener(this);
    }

    void OnDestroy()
    {
        alreadyRewardedListenerEntity.Destroy();
    }
    public void OnAlreadyRewardedFromRate(CoreEntity entity)
    {
        // Because the check matches whole entries, repeated events have no further effect, and a
        // list holding "1000" does not count as containing "100".
        if (!Contexts.sharedInstance.core.ownedAvatars.value.Split(',').Contains("100"))
        {
            Contexts.sharedInstance.core.ReplaceOwnedAvatars(Contexts.sharedInstance.core.ownedAvatars.value + "," + 100);
                    
            Contexts.sharedInstance.meta.saveLoadService.instance.PlayerPrefsSetString(PrefsKeys.ownedAvatarKey, Contexts.sharedInstance.core.ownedAvatars.value);

            MyPlayFab.instance.SetUserData();
            
            // new avatar added
        }
    }
}
