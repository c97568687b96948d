using System;
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Opening the card-back picker allows one unlock a day: only when no card back was rewarded today.
/// </summary>
public class SetUnlockingCardBackAllowedWithCardBackPanelSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public SetUnlockingCardBackAllowedWithCardBackPanelSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CardBackPanel);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.isCardBackPanel;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        contexts.core.isUnlockingCardBackAllowed = contexts.meta.saveLoadService.instance.PlayerPrefsGetString(PrefsKeys.GiveCardBackTimerKey()) != DateTime.Today.ToShortDateString();
    }
}
