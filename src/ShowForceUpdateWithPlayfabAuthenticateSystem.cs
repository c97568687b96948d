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
            e.playfabTitleData.value.TryGetValue("ForceUpdate", out var val);
            Debug.Log(val);
            Debug.Log(Application.version);
            // Dots are dropped and the parts concatenated, so "1.2.3" becomes 123; "1.10.0" gives
            // 1100.
            var versionParse = Application.version.Split('.');
            var toNumberString= string.Empty;
            foreach (var v in versionParse)
            {
                toNumberString += v;
            }
            var buildVersion = int.Parse(toNumberString);
            // The title value is expected as "<version> <bool>", for example "1.2.4 true" gives
            // version 124 and a forced update.
            var splitMessageAndForceUpdate= val.Split(' ');
            var pfVersion= splitMessageAndForceUpdate[0].Split('.');
            var pfToJoin = string.Empty;
            foreach (var version in pfVersion)
            {
                pfToJoin += version;
            }
            var pfVersionInt = int.Parse(pfToJoin);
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
