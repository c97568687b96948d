using System.Collections.Generic;
using Entitas;
using UnityEngine;
/// <summary>
/// Reacts when title data is set, compares the published version with the running build, and shows
/// the update canvas only when the published one is higher.
/// </summary>
public class ShowForceUpdateWithPlayfabAuthenticateSystem : ReactiveSystem<CoreEntity> {
    readonly Contexts contexts;

    public ShowForceUpdateWithPlayfabAuthenticateSystem(Contexts contexts) : base(contexts.core){
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayfabTitleData);
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasPlayfabTitleData;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities)
        {
            // Title data without the key publishes no version, so there is nothing to compare.
            if (!e.playfabTitleData.value.TryGetValue("ForceUpdate", out var val))
            {
                continue;
            }
            Debug.Log(val);
            Debug.Log(Application.version);
            // Each part is padded to three digits and the parts concatenated, so "1.2.3" becomes
            // 1002003 and "1.10.0" gives 1010000.
            var versionParse = Application.version.Split('.');
            var toNumberString= string.Empty;
            foreach (var v in versionParse)
            {
                toNumberString += v.PadLeft(3, '0');
            }
            var buildVersion = long.Parse(toNumberString);
            // The title value is expected as "<version> <bool>", for example "1.2.4 true" gives
            // version 1002004 and a forced update.
            var splitMessageAndForceUpdate= val.Split(' ');
            var pfVersion= splitMessageAndForceUpdate[0].Split('.');
            var pfToJoin = string.Empty;
            foreach (var version in pfVersion)
            {
                pfToJoin += version.PadLeft(3, '0');
            }
            var pfVersionInt = long.Parse(pfToJoin);
            if (pfVersionInt>buildVersion)
            {
                // Only read when the published version is newer, so the flag part is not needed
                // otherwise.
                var isForceUpdateBool = bool.Parse(splitMessageAndForceUpdate[1]);
                MyPlayFab.instance.ShowUpdateCanvas(isForceUpdateBool);
            }

            Debug.Log((pfVersionInt)+"PFVERSION");
            Debug.Log((buildVersion)+ "APPVERSION");
        }
    }
}
