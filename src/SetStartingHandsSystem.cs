/*
 * Deals the starting layout from the cards collected since the last run that have no owner yet. It
 * shuffles them, gives four to player 1 and four to player 2, and flags the first four later cards
 * that are not 11 as middle cards. The fixed indices up to 51 assume the batch holds all 52 cards
 * created by the deck system in the same pass; a smaller batch throws.
 */
using System.Collections.Generic;
using Entitas;
using Random = UnityEngine.Random;

public class SetStartingHandsSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SetStartingHandsSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }
    protected override Entitas.ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {

        return context.CreateCollector(GameMatcher.Card);
    }

    protected override bool Filter(GameEntity entity)
    {
        return !(entity.hasPlayer);
    }

    protected override void Execute(List<GameEntity> entities)
    {
        if (!contexts.game.isVsBotGame)
        {
            // Online games seed the generator from the shared seed so both devices deal alike.
            contexts.meta.gameConfigService.Service.SetRandomSeed(contexts.core.onlineRandomSeed.seed);
        }

        //randomize cards

        for (int i = 0; i < entities.Count; i++)
        {
            GameEntity temp = entities[i];
            // Fisher–Yates shuffle: with int bounds Random.Range excludes its max, so index i
            // swaps with a random index from i to the end. With 52 cards, i = 51 can only swap
            // with itself.
            int randomIndex = Random.Range(i, entities.Count);
            entities[i] = entities[randomIndex];
            entities[randomIndex] = temp;
        }
        // Shuffled positions 0 to 3 go to player 1; the loop below gives positions 4 to 7 to
        // player 2.
        for (int a = 0; a < 4; a++)
        {
            entities[a].ReplacePlayer(1);
        }

        for (int a = 4; a < 8; a++)
        {
            entities[a].ReplacePlayer(2);
        }

        int counter = 0;

        // Scans from index 8 for the first four cards whose number is not 11 and flags them Mid,
        // leaving any 11s in the deck. For example, if index 9 holds an 11, the middle cards come
        // from indices 8, 10, 11 and 12.
        for (int a = 8; a < 52; a++)
        {
            if (entities[a].card.cardNumber != 11)
            {
                counter++;
                entities[a].isMid = true;
                if (counter == 4)
                {
                    counter = 0;
                    break;
                }
            }
        }
    }
}
