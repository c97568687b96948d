/*
 * When the unique GameStart flag is added, builds a 52-card deck, 13 numbers in each of four
 * suits. Each card is a game entity flagged Deck with a card view spawned by the unity view
 * service. That view is registered as the entity's listener for card, player, middle, selection,
 * hand-slot, won, fishing and hidden events, which is how later component changes reach CardView.
 * The four loops differ only in the suit. InstantiateBoardFeature runs SetStartingHandsSystem
 * after this system, so that system's Card collector receives all 52 new entities in one batch.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class CreateCardDeckWithGameStartSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public CreateCardDeckWithGameStartSystem(Contexts contexts) : base(contexts.game)
    {

        this.contexts = contexts;
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.GameStart);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isGameStart;
    }

    protected override void Execute(List<GameEntity> entities)
    {

        int cardNumber;
        CardType type = CardType.Clubs;

        // Clubs 1 to 13: i = 0 gives card 1 and i = 12 gives card 13.
        for (int i = 0; i < 13; i++)
        {
            cardNumber = i + 1;
            GameEntity cardEntity = contexts.game.CreateEntity();
            cardEntity.AddCard(cardNumber, type);
            // Deck marks cards not yet dealt; the RemoveDeckFromCard systems clear it once a card
            // gets Player or Mid.
            cardEntity.isDeck = true;

            // AddCard must come first because this call reads card.cardNumber and card.type back
            // from the entity.
            var cardListener = contexts.meta.unityViewService.instance.InstantiateCardFabs(cardEntity,
                 cardEntity.card.cardNumber, cardEntity.card.type);

            // Each 'as' cast gives null when the returned object lacks that listener interface.
            // CardView implements every interface used here.
            cardEntity.AddCardListener(cardListener as ICardListener);
            cardEntity.AddPlayerListener(cardListener);
            cardEntity.AddMidListener(cardListener as IMidListener); cardEntity.AddSelectedCardListener(cardListener as ISelectedCardListener);
            cardEntity.AddCardPoseInPlayerHandListener(cardListener as ICardPoseInPlayerHandListener);
            cardEntity.AddMidRemovedListener(cardListener as IMidRemovedListener);

            cardEntity.AddWonByPlayerListener(cardListener as IWonByPlayerListener);
            cardEntity.AddSelectedForFishingListener(cardListener as ISelectedForFishingListener);
            cardEntity.AddSelectedForFishingRemovedListener(cardListener as ISelectedForFishingRemovedListener);
            cardEntity.AddHiddenCardListener(cardListener as IHiddenCardListener);
            cardEntity.AddHiddenCardRemovedListener(cardListener as IHiddenCardRemovedListener);

        }


        int cardNumber1;
        CardType type1 = CardType.Spades;

        // Same steps for Spades 1 to 13.
        for (int i = 0; i < 13; i++)
        {
            cardNumber1 = i + 1;
            GameEntity cardEntity1 = contexts.game.CreateEntity();
            cardEntity1.AddCard(cardNumber1, type1);
            cardEntity1.isDeck = true;

            var cardListener1 = contexts.meta.unityViewService.instance.InstantiateCardFabs(cardEntity1,
                 cardEntity1.card.cardNumber, cardEntity1.card.type);

            cardEntity1.AddCardListener(cardListener1 as ICardListener);
            cardEntity1.AddPlayerListener(cardListener1);
            cardEntity1.AddMidListener(cardListener1 as IMidListener); cardEntity1.AddSelectedCardListener(cardListener1 as ISelectedCardListener);
            cardEntity1.AddCardPoseInPlayerHandListener(cardListener1 as ICardPoseInPlayerHandListener);
            cardEntity1.AddMidRemovedListener(cardListener1 as IMidRemovedListener);

            cardEntity1.AddWonByPlayerListener(cardListener1 as IWonByPlayerListener);
            cardEntity1.AddSelectedForFishingListener(cardListener1 as ISelectedForFishingListener);
            cardEntity1.AddSelectedForFishingRemovedListener(cardListener1 as ISelectedForFishingRemovedListener);
            cardEntity1.AddHiddenCardListener(cardListener1 as IHiddenCardListener);
            cardEntity1.AddHiddenCardRemovedListener(cardListener1 as IHiddenCardRemovedListener);
        }

        int cardNumber2;
        CardType type2 = CardType.Hearts;

        // Same steps for Hearts 1 to 13.
        for (int i = 0; i < 13; i++)
        {

            cardNumber2 = i + 1;
            GameEntity cardEntity2 = contexts.game.CreateEntity();
            cardEntity2.AddCard(cardNumber2, type2);

            cardEntity2.isDeck = true;
            var cardListener2 = contexts.meta.unityViewService.instance.InstantiateCardFabs(cardEntity2,
                 cardEntity2.card.cardNumber, cardEntity2.card.type);

            cardEntity2.AddCardListener(cardListener2 as ICardListener);
            cardEntity2.AddPlayerListener(cardListener2);
            cardEntity2.AddMidListener(cardListener2 as IMidListener); cardEntity2.AddSelectedCardListener(cardListener2 as ISelectedCardListener);
            cardEntity2.AddCardPoseInPlayerHandListener(cardListener2 as ICardPoseInPlayerHandListener);
            cardEntity2.AddMidRemovedListener(cardListener2 as IMidRemovedListener);

            cardEntity2.AddWonByPlayerListener(cardListener2 as IWonByPlayerListener);
            cardEntity2.AddSelectedForFishingListener(cardListener2 as ISelectedForFishingListener);
            cardEntity2.AddSelectedForFishingRemovedListener(cardListener2 as ISelectedForFishingRemovedListener);
            cardEntity2.AddHiddenCardListener(cardListener2 as IHiddenCardListener);
            cardEntity2.AddHiddenCardRemovedListener(cardListener2 as IHiddenCardRemovedListener);
        }

        int cardNumber3;
        CardType type3 = CardType.Diamonds;

        // Same steps for Diamonds 1 to 13. After this loop the context holds 52 Deck cards: 4
        // suits × 13 numbers.
        for (int i = 0; i < 13; i++)
        {
            cardNumber3 = i + 1;
            GameEntity cardEntity3 = contexts.game.CreateEntity();
            cardEntity3.AddCard(cardNumber3, type3);
            cardEntity3.isDeck = true;

            var cardListener3 = contexts.meta.unityViewService.instance.InstantiateCardFabs(cardEntity3,
                 cardEntity3.card.cardNumber, cardEntity3.card.type);

            cardEntity3.AddCardListener(cardListener3 as ICardListener);
            cardEntity3.AddPlayerListener(cardListener3);
            cardEntity3.AddMidListener(cardListener3 as IMidListener); cardEntity3.AddSelectedCardListener(cardListener3 as ISelectedCardListener);
            cardEntity3.AddCardPoseInPlayerHandListener(cardListener3 as ICardPoseInPlayerHandListener);
            cardEntity3.AddMidRemovedListener(cardListener3 as IMidRemovedListener);

            cardEntity3.AddWonByPlayerListener(cardListener3 as IWonByPlayerListener);
            cardEntity3.AddSelectedForFishingListener(cardListener3 as ISelectedForFishingListener);
            cardEntity3.AddSelectedForFishingRemovedListener(cardListener3 as ISelectedForFishingRemovedListener);
            cardEntity3.AddHiddenCardListener(cardListener3 as IHiddenCardListener);
            cardEntity3.AddHiddenCardRemovedListener(cardListener3 as IHiddenCardRemovedListener);
        }
    }


}
