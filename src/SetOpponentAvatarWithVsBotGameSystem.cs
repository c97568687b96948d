/*
 * When a vs-bot game starts, picks the opponent's avatar: a fixed id when the game is offline,
 * otherwise a random one.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;
public class SetOpponentAvatarWithVsBotGameSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public SetOpponentAvatarWithVsBotGameSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.VsBotGame);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isVsBotGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        if (contexts.game.isOfflineGame)
        {
            contexts.core.ReplaceOpponentAvatar(65);
        }
        else
        {
            // The int overload of Random.Range excludes its maximum, so the id falls between 0 and
            // 9.
            contexts.core.ReplaceOpponentAvatar(UnityEngine.Random.Range(0, 10));
        }
    }
}
