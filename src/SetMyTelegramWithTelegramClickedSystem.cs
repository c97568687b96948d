/*
 * Reacts to TelegramClicked being added in the core context by copying the value into MyTelegram
 * and then saving it to prefs.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Sets the entered Telegram id as the player's own and saves it.
/// </summary>
public class SetMyTelegramWithTelegramClickedSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public SetMyTelegramWithTelegramClickedSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.TelegramClicked);
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Entities whose TelegramClicked component was removed before this ran are skipped.
        return entity.hasTelegramClicked;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        contexts.core.ReplaceMyTelegram(contexts.core.telegramClicked.value);
        // This must follow the replace, since it saves myTelegram. Several clicks in one batch
        // collapse to the current value.
        contexts.meta.saveLoadService.instance.PlayerPrefsSetString(PrefsKeys.GiveTelegramKey(), contexts.core.myTelegram.value);
    }
}
