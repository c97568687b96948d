/*
 * Chooses and plays the bot's card once the bot delay timer passes the configured delay. Execute
 * runs a fixed priority list of rules. Each rule checks the bot's cards (Player entities with
 * playerID 1) against a snapshot of the middle cards. The first rule that matches marks one bot
 * card isMid and sets the game-wide isBotPlayedThisRound flag. Every later rule tests that flag,
 * so one card is played per run. Capturing rules tag the cards taken with WonByBot values. Placing
 * rules instead create a BotChangeTurnDelay entity. CalculateCombinations decides which bot cards
 * can take nothing.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Fabric.Answers;
using UnityEngine;

public class PlayCardWithBotDelayTimerAkaBotBrainSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    /// <summary>
    /// botCardGroup holds every entity that has a Player component, so the rules keep only playerID
    /// 1 themselves. midCardGroup is the live set of middle cards.
    /// </summary>
    private IGroup<GameEntity> botCardGroup, midCardGroup;

    /// <summary>
    /// Reused across runs and refilled at the start of each Execute. It is filled before any bot
    /// card is marked isMid, so the played card never shows up among the cards it could take.
    /// </summary>
    private List<GameEntity> midBuffer;

    public PlayCardWithBotDelayTimerAkaBotBrainSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
        midBuffer = new List<GameEntity>();
        botCardGroup = contexts.game.GetGroup(GameMatcher.Player);
        midCardGroup = contexts.game.GetGroup(GameMatcher.Mid);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // The collector gathers entities whose BotDelayTimer changes. Filter then passes only
        // those past the configured delay.
        return context.CreateCollector(GameMatcher.BotDelayTimer);
    }

    protected override bool Filter(GameEntity entity)
    {
        // The comparison is strictly greater, so a delayTime equal to botPlayDelay does not play
        // yet.
        return entity.botDelayTimer.delayTime > contexts.meta.gameConfigService.Service.botPlayDelay;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // The single timer entity is destroyed before any rule runs, so the timer is used up
        // whatever the bot ends up playing.
        contexts.game.botDelayTimerEntity.Destroy();
        // Snapshot of the middle cards. Every rule below indexes into this list rather than the
        // live group.
        midCardGroup.GetEntities(midBuffer);
        // Reset per run. Each rule below plays only while this is false, and the rule that plays
        // sets it.
        contexts.game.isBotPlayedThisRound = false;
        // The drop sound plays before any rule is picked, for captures and placements alike.
        contexts.meta.soundService.Service.PlayCardDropSFX();
        // First priority is a bot card numbered 11, placed when the middle holds no card other
        // than 11. An empty middle also qualifies, because Exists returns false on an empty list.
        // The card is flagged isSelectedCard, takes nothing and queues a zero BotChangeTurnDelay.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && botCard.card.cardNumber == 11 && !this.contexts.game.isBotPlayedThisRound)
               { var sarbaz = midBuffer.Exists(x => x.card.cardNumber != 11);
                if (!sarbaz)
                {
                    Debug.Log("bot doing sarbaz soor");
                    botCard.isMid = true;
                    botCard.isSelectedCard = true;
                    contexts.game.isBotPlayedThisRound = true;
                    contexts.game.CreateEntity().ReplaceBotChangeTurnDelay(0);
                    break;
                }
            }
        }
        // Second priority, again only for a bot card numbered 11. It is placed in any of three
        // cases. The first is the 10 of Diamonds in the middle while the bot holds no 1. The
        // second is the 2 of Clubs in the middle while the bot holds no 9. The third is at least
        // three Clubs below 12 in the middle.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && botCard.card.cardNumber == 11 && !this.contexts.game.isBotPlayedThisRound)
            { var mehrbaz = midBuffer.Exists(x => (x.card.type == CardType.Diamonds && x.card.cardNumber == 10));
                if (mehrbaz)
                {
                    // tauos scans the whole Player group, not the snapshot. When the bot holds a
                    // 1, this branch is skipped, leaving the 10 of Diamonds to the capture rule
                    // further down.
                    var tauos = botCardGroup.GetEntities().ToList().Exists(x=>x.card.cardNumber == 1 && x.player.playerID == 1);
                    if (!tauos)
                     { 
                        botCard.isMid = true;
                        botCard.isSelectedCard = true;
                        contexts.game.isBotPlayedThisRound = true;
                        contexts.game.CreateEntity().ReplaceBotChangeTurnDelay(0);
                        break;
                    }
                }
                
                var seenxis = midBuffer.Exists(x => (x.card.type == CardType.Clubs && x.card.cardNumber == 2));
                if (seenxis)
                {
                    // Same check for a bot-held 9. When present, the 2 of Clubs is left to the
                    // later capture rule that pairs it with a 9.
                    var tauos = botCardGroup.GetEntities().ToList().Exists(x=>x.card.cardNumber == 9 && x.player.playerID == 1);
                    if (!tauos)
                    {
                        botCard.isMid = true;
                        botCard.isSelectedCard = true;
                        contexts.game.isBotPlayedThisRound = true; 
                        contexts.game.CreateEntity().ReplaceBotChangeTurnDelay(0);
                        break;
                    }
                }
            
                // Counts middle Clubs below 12, and the 11 is placed on reaching the third.
                // Example: 3, 7 and 10 of Clubs give counts 1, 2, 3, and the play happens at 3.
                // The break leaves only this inner loop. The flag test at the top of the outer
                // loop stops any further play.
                int clubCardCount = 0;
                foreach (var midCard in midBuffer)
                {
                    if (midCard.card.type == CardType.Clubs && midCard.card.cardNumber < 12)
                    {
                        clubCardCount++;
                        if (clubCardCount > 2)
                        {
                            clubCardCount = 0;
                            botCard.isMid = true;
                            botCard.isSelectedCard = true;
                            contexts.game.isBotPlayedThisRound = true;
                            contexts.game.CreateEntity().ReplaceBotChangeTurnDelay(0);
                            break;
                        }
                    }
                }

            }
        }

        // Capture of the 10 of Diamonds. cardNumber + 10 == 11 holds only for a bot card numbered
        // 1. The bot card gets WonByBot 0.3 and the taken card 0.5. Captures create no
        // BotChangeTurnDelay.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && !this.contexts.game.isBotPlayedThisRound)
            {
                var is10Diamond = midBuffer.Exists(x => x.card.type == CardType.Diamonds && x.card.cardNumber == 10);
                if (is10Diamond  && botCard.card.cardNumber + 10 == 11)
                    {
                        botCard.isMid = true;
                        // Find uses the same test as the Exists above, so it returns the matching
                        // entity and not null.
                        var diamond10 = midBuffer.Find(x =>
                            x.card.type == CardType.Diamonds && x.card.cardNumber == 10 &&
                            x.card.cardNumber + botCard.card.cardNumber == 11);
                        botCard.ReplaceWonByBot(0.3f);
                        diamond10.ReplaceWonByBot(0.5f);
                        contexts.game.isBotPlayedThisRound = true;
                        break;
                }
            }
        }
        
        // Same pattern for the 2 of Clubs, which only a bot card numbered 9 can take (9 + 2 = 11).
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && !this.contexts.game.isBotPlayedThisRound)
            {
                var is2Clubs = midBuffer.Exists(x => x.card.type == CardType.Clubs && x.card.cardNumber == 2);
                if (is2Clubs  && botCard.card.cardNumber + 2 == 11)
                    {
                        botCard.isMid = true;
                        var clubs2 = midBuffer.Find(x =>
                            x.card.type == CardType.Clubs && x.card.cardNumber == 2 &&
                            x.card.cardNumber + botCard.card.cardNumber == 11);
                        botCard.ReplaceWonByBot(0.3f);
                        clubs2.ReplaceWonByBot(0.5f);
                        contexts.game.isBotPlayedThisRound = true;
                        break;
                }
            }
        }
        
        // Two middle cards plus a bot card summing to 11, allowed here only when the middle holds
        // exactly two cards, so the bot takes the whole middle. Example: middle 4 and 5, bot card
        // 2, since 4 + 5 + 2 = 11. Middle cards i and j get 0.3 and 0.5, and the bot card gets
        // 0.7.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1)
            {
                for (var i = 0; i < midBuffer.Count; i++)
                {
                    for (var j = 0; j < midBuffer.Count; j++)
                    {
                        // Each pair is met in both orders, (i, j) and (j, i). The break only
                        // leaves the j loop, so the flag in this condition is what keeps the
                        // second order from playing again.
                        if (i != j && midBuffer[i].card.cardNumber + midBuffer[j].card.cardNumber + botCard.card.cardNumber == 11 && midBuffer.Count == 2 && !this.contexts.game.isBotPlayedThisRound)
                        {
                            botCard.isMid = true;
                            midBuffer[i].ReplaceWonByBot(0.3f);
                            midBuffer[j].ReplaceWonByBot(0.5f);
                            botCard.ReplaceWonByBot(0.7f);
                            contexts.game.isBotPlayedThisRound = true;
                            break;
                        }
                    }
                }
            }
        }

        // Same two-plus-one sum for any middle size, but all three cards must be Clubs.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1)
            {
                for (var i = 0; i < midBuffer.Count; i++)
                {
                    for (var j = 0; j < midBuffer.Count; j++)
                    {
                        if (i != j && midBuffer[i].card.cardNumber + midBuffer[j].card.cardNumber + botCard.card.cardNumber == 11 && midBuffer[i].card.type == CardType.Clubs && midBuffer[j].card.type == CardType.Clubs && botCard.card.type == CardType.Clubs && !this.contexts.game.isBotPlayedThisRound)
                        {
                            botCard.isMid = true;
                            midBuffer[i].ReplaceWonByBot(0.3f);
                            midBuffer[j].ReplaceWonByBot(0.5f);
                            botCard.ReplaceWonByBot(0.7f);
                            contexts.game.isBotPlayedThisRound = true;
                            break;
                        }
                    }
                }
            }
        }
        
        // Same sum, requiring at least two of the three cards to be Clubs.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1)
            {
                for (var i = 0; i < midBuffer.Count; i++)
                {
                    for (var j = 0; j < midBuffer.Count; j++)
                    {
                        if (i != j && midBuffer[i].card.cardNumber + midBuffer[j].card.cardNumber + botCard.card.cardNumber == 11)
                        {
                            // && binds tighter than ||, so this reads as three pairwise "both
                            // Clubs" tests joined by or.
                            if (midBuffer[i].card.type == CardType.Clubs && midBuffer[j].card.type == CardType.Clubs || midBuffer[j].card.type == CardType.Clubs && botCard.card.type == CardType.Clubs || midBuffer[i].card.type == CardType.Clubs && botCard.card.type == CardType.Clubs)
                            {
                                if (!this.contexts.game.isBotPlayedThisRound)
                                {
                                    botCard.isMid = true;
                                    midBuffer[i].ReplaceWonByBot(0.3f);
                                    midBuffer[j].ReplaceWonByBot(0.5f);
                                    botCard.ReplaceWonByBot(0.7f);
                                    contexts.game.isBotPlayedThisRound = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        // Same sum, where one of the three cards is numbered 1 and at least one of them is a Club.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1)
            {
                for (var i = 0; i < midBuffer.Count; i++)
                {
                    for (var j = 0; j < midBuffer.Count; j++)
                    {
                        if (i != j && midBuffer[i].card.cardNumber + midBuffer[j].card.cardNumber + botCard.card.cardNumber == 11)
                        {
                            if (midBuffer[i].card.cardNumber == 1 || midBuffer[j].card.cardNumber == 1 || botCard.card.cardNumber == 1)
                            {
                                if (midBuffer[i].card.type == CardType.Clubs || midBuffer[j].card.type == CardType.Clubs || botCard.card.type == CardType.Clubs)
                                {
                                    if (!this.contexts.game.isBotPlayedThisRound)
                                    {
                                        botCard.isMid = true;
                                        midBuffer[i].ReplaceWonByBot(0.3f);
                                        midBuffer[j].ReplaceWonByBot(0.5f);
                                        botCard.ReplaceWonByBot(0.7f);
                                        contexts.game.isBotPlayedThisRound = true;
                                        break;
                                    }
                                }
                            }
                            
                        }
                    }
                }
            }
        }
        
        // Two-card captures for a Clubs bot card. First it looks for a Clubs middle card that sums
        // to 11 with it, for example the 4 and 7 of Clubs. Failing that, a bot card above 11 takes
        // a Clubs middle card with the same number. The second test is reached only when the first
        // found nothing, since a play breaks out of the loop.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && !this.contexts.game.isBotPlayedThisRound && botCard.card.type == CardType.Clubs)
            {
                var isSameAndToTen = midBuffer.Exists(x => x.card.type == CardType.Clubs && x.card.cardNumber + botCard.card.cardNumber == 11);
                if (isSameAndToTen)
                {
                    botCard.isMid = true;
                    var clubCorrespondingCard = midBuffer.Find(x => x.card.type == CardType.Clubs && x.card.cardNumber + botCard.card.cardNumber == 11);
                    botCard.ReplaceWonByBot(0.3f);
                    clubCorrespondingCard.ReplaceWonByBot(0.5f);
                    contexts.game.isBotPlayedThisRound = true;
                    ;
                    break;
                }

                if (botCard.card.cardNumber > 11)
                {
                    var isQueen = midBuffer.Exists(x => x.card.type == CardType.Clubs && x.card.cardNumber == botCard.card.cardNumber);
                    if (isQueen)
                    {
                        botCard.isMid = true;
                        var queenClubs = midBuffer.Find(x => x.card.type == CardType.Clubs && x.card.cardNumber == botCard.card.cardNumber);
                        botCard.ReplaceWonByBot(0.3f);
                        queenClubs.ReplaceWonByBot(0.5f);
                        contexts.game.isBotPlayedThisRound = true;
                        break;
                    }
                }
            }
        }
        
        // Two-plus-one sum with at least one Club among the three, any numbers.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1)
            {
                for (var i = 0; i < midBuffer.Count; i++)
                {
                    for (var j = 0; j < midBuffer.Count; j++)
                    {
                        if (i != j && midBuffer[i].card.cardNumber + midBuffer[j].card.cardNumber + botCard.card.cardNumber == 11)
                        {
                            if (midBuffer[i].card.type == CardType.Clubs || midBuffer[j].card.type == CardType.Clubs || botCard.card.type == CardType.Clubs)
                            {
                                if (!this.contexts.game.isBotPlayedThisRound)
                                {
                                    botCard.isMid = true;
                                    midBuffer[i].ReplaceWonByBot(0.3f);
                                    midBuffer[j].ReplaceWonByBot(0.5f);
                                    botCard.ReplaceWonByBot(0.7f);
                                    contexts.game.isBotPlayedThisRound = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        // Two-plus-one sum containing a card numbered 1, any suits.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1)
            {
                for (var i = 0; i < midBuffer.Count; i++)
                {
                    for (var j = 0; j < midBuffer.Count; j++)
                    {
                        if (i != j && midBuffer[i].card.cardNumber + midBuffer[j].card.cardNumber + botCard.card.cardNumber == 11)
                        {
                            if (midBuffer[i].card.cardNumber == 1 || midBuffer[j].card.cardNumber == 1 || botCard.card.cardNumber == 1)
                            {
                                if (!this.contexts.game.isBotPlayedThisRound)
                                {
                                    botCard.isMid = true;
                                    midBuffer[i].ReplaceWonByBot(0.3f);
                                    midBuffer[j].ReplaceWonByBot(0.5f);
                                    botCard.ReplaceWonByBot(0.7f);
                                    contexts.game.isBotPlayedThisRound = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        // Two-plus-one sum containing the 2 of Clubs in any of the three places.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1)
            {
                for (var i = 0; i < midBuffer.Count; i++)
                {
                    for (var j = 0; j < midBuffer.Count; j++)
                    {
                        if (i != j && midBuffer[i].card.cardNumber + midBuffer[j].card.cardNumber + botCard.card.cardNumber == 11)
                        {
                            if (midBuffer[i].card.cardNumber == 2 && midBuffer[i].card.type == CardType.Clubs || midBuffer[j].card.cardNumber == 2 && midBuffer[j].card.type == CardType.Clubs || botCard.card.cardNumber == 2 && botCard.card.type == CardType.Clubs)
                            {
                                if (!this.contexts.game.isBotPlayedThisRound)
                                {
                                    botCard.isMid = true;
                                    midBuffer[i].ReplaceWonByBot(0.3f);
                                    midBuffer[j].ReplaceWonByBot(0.5f);
                                    botCard.ReplaceWonByBot(0.7f);
                                    contexts.game.isBotPlayedThisRound = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        // Checked in order for each bot card, any suit.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && !this.contexts.game.isBotPlayedThisRound)
            {
                // With exactly one middle card, the bot takes it if the two sum to 11.
                if (midBuffer.Count == 1 && midBuffer.Exists(x=>x.card.cardNumber+botCard.card.cardNumber == 11))
                {
                    botCard.isMid = true;
                    var theOtherCard = midBuffer.Find(x=>x.card.cardNumber+botCard.card.cardNumber == 11);
                            botCard.ReplaceWonByBot(0.3f);
                            theOtherCard.ReplaceWonByBot(0.5f);
                            contexts.game.isBotPlayedThisRound = true;
                            break;
                        
                }
                if (midBuffer.Count == 1)
                {
                    // midCardSum is false only when no middle card is below 12. With a single
                    // middle card numbered 12 or more, a bot card with the same number takes it.
                    var midCardSum = midBuffer.Exists(x => x.card.cardNumber < 12);
                    if (midCardSum == false)
                    {
                        var botCardExists = midBuffer.Exists(x=>x.card.cardNumber == botCard.card.cardNumber);
                        if (botCardExists)
                        {
                            botCard.isMid = true;
                            var theOtherCard = midBuffer.Find(x=>x.card.cardNumber == botCard.card.cardNumber);
                            botCard.ReplaceWonByBot(0.3f);
                            theOtherCard.ReplaceWonByBot(0.5f);
                            contexts.game.isBotPlayedThisRound = true;
                            break;
                        }
                    }
                }
                // Otherwise the bot takes the 10 of Diamonds with a 1, or the 2 of Clubs with a 9,
                // whatever the middle size.
                if (midBuffer.Exists(x => (x.card.type == CardType.Diamonds && x.card.cardNumber == 10) && (x.card.cardNumber + botCard.card.cardNumber == 11)))
                {
                    botCard.isMid = true;
                    var diamond10 = midBuffer.Find(x =>
                        x.card.type == CardType.Diamonds && x.card.cardNumber == 10 &&
                        x.card.cardNumber + botCard.card.cardNumber == 11);
                    botCard.ReplaceWonByBot(0.3f);
                    diamond10.ReplaceWonByBot(0.5f);
                    contexts.game.isBotPlayedThisRound = true;
                    break;
                }
                if (midBuffer.Exists(x => (x.card.type == CardType.Clubs && x.card.cardNumber == 2) && (x.card.cardNumber + botCard.card.cardNumber == 11)))
                {
                    botCard.isMid = true;
                    var clubs2 = midBuffer.Find(x =>
                        x.card.type == CardType.Clubs && x.card.cardNumber == 2 &&
                        x.card.cardNumber + botCard.card.cardNumber == 11);
                    botCard.ReplaceWonByBot(0.3f);
                    clubs2.ReplaceWonByBot(0.5f);
                    contexts.game.isBotPlayedThisRound = true;
                    break;
                }
            }
        }
        // A Clubs bot card again, now taking a middle card of any suit that sums to 11 with it. A
        // Clubs card above 11 can instead take an equal-numbered card of any suit.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && !this.contexts.game.isBotPlayedThisRound && botCard.card.type == CardType.Clubs)
            {
                var isSameAndToTen = midBuffer.Exists(x => x.card.cardNumber + botCard.card.cardNumber == 11);
                if (isSameAndToTen)
                {
                    botCard.isMid = true;
                    var clubCorrespondingCard = midBuffer.Find(x => x.card.cardNumber + botCard.card.cardNumber == 11);
                    botCard.ReplaceWonByBot(0.3f);
                    clubCorrespondingCard.ReplaceWonByBot(0.5f);
                    contexts.game.isBotPlayedThisRound = true;
                    break;
                }

                if (botCard.card.cardNumber > 11)
                {
                    var isQueen = midBuffer.Exists(x => x.card.cardNumber == botCard.card.cardNumber);
                    if (isQueen)
                    {
                        botCard.isMid = true;
                        var queenCard = midBuffer.Find(x=>x.card.cardNumber == botCard.card.cardNumber);
                        botCard.ReplaceWonByBot(0.3f);
                        queenCard.ReplaceWonByBot(0.5f);
                        contexts.game.isBotPlayedThisRound = true;
                        break;
                    }
                }
            }
        }
        // For each bot card in turn, four tests run in order. First a Clubs middle card summing to
        // 11, then any middle card summing to 11. Then, for a bot card above 11, an equal-numbered
        // card, first only when the bot card is Clubs and then for any suit. Each block breaks out
        // of the loop once it plays.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && !this.contexts.game.isBotPlayedThisRound)
            {
                {
                    var isSameAndToTen = midBuffer.Exists(x => x.card.type == CardType.Clubs && x.card.cardNumber + botCard.card.cardNumber == 11);
                    if (isSameAndToTen)
                    {
                        botCard.isMid = true;
                        var clubCorrespondingCard = midBuffer.Find(x => x.card.type == CardType.Clubs && x.card.cardNumber + botCard.card.cardNumber == 11);
                        botCard.ReplaceWonByBot(0.3f);
                        clubCorrespondingCard.ReplaceWonByBot(0.5f);
                        contexts.game.isBotPlayedThisRound = true;
                        break;
                    }
                }
                {
                    var isSameAndToTen = midBuffer.Exists(x =>x.card.cardNumber + botCard.card.cardNumber == 11);
                    if (isSameAndToTen)
                    {
                        botCard.isMid = true;
                        var clubCorrespondingCard = midBuffer.Find(x => x.card.cardNumber + botCard.card.cardNumber == 11);
                        botCard.ReplaceWonByBot(0.3f);
                        clubCorrespondingCard.ReplaceWonByBot(0.5f);
                        contexts.game.isBotPlayedThisRound = true;
                        break;
                    }
                }
                if (botCard.card.cardNumber > 11)
                {
                    var isSameAndSuit = midBuffer.Exists(x => x.card.cardNumber == botCard.card.cardNumber);
                    if (isSameAndSuit && botCard.card.type == CardType.Clubs)
                    {
                        botCard.isMid = true;
                        var queenClubs = midBuffer.Find(x => x.card.cardNumber == botCard.card.cardNumber);
                        botCard.ReplaceWonByBot(0.3f);
                        queenClubs.ReplaceWonByBot(0.5f);
                        contexts.game.isBotPlayedThisRound = true;
                        break;
                    }
                }
                if (botCard.card.cardNumber > 11)
                {
                    var isSameAndUnKnown = midBuffer.Exists(x => x.card.cardNumber == botCard.card.cardNumber);
                    if (isSameAndUnKnown)
                    {
                        botCard.isMid = true;
                        var queenUnknown = midBuffer.Find(x => x.card.cardNumber == botCard.card.cardNumber);
                        botCard.ReplaceWonByBot(0.3f);
                        queenUnknown.ReplaceWonByBot(0.5f);
                        contexts.game.isBotPlayedThisRound = true;
                        break;
                    }
                }
            }
        }
        
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1)
            {
                for (var i = 0; i < midBuffer.Count; i++)
                {
                    for (var j = 0; j < midBuffer.Count; j++)
                    {
                        // Two-plus-one sum with no suit or number condition. It is skipped when
                        // the live middle group holds exactly three cards.
                        if (i != j && midBuffer[i].card.cardNumber + midBuffer[j].card.cardNumber + botCard.card.cardNumber == 11 && midCardGroup.count != 3 && !this.contexts.game.isBotPlayedThisRound)
                        {
                            botCard.isMid = true;
                            midBuffer[i].ReplaceWonByBot(0.3f);
                            midBuffer[j].ReplaceWonByBot(0.5f);
                            botCard.ReplaceWonByBot(0.7f);
                            contexts.game.isBotPlayedThisRound = true;
                            break;
                        }
                    }
                }
            }
        }

        // Middle card numbers for the subset counts below, with duplicates kept. It reads the live
        // group. Every rule that uses it requires the flag to be false, and then no bot card has
        // been marked isMid yet.
        var combinationCanMakeNumbers = new List<int>();
        foreach (var midCard in midCardGroup)
        {
            combinationCanMakeNumbers.Add(midCard.card.cardNumber);
        }

        // Placing rules, for bot cards that can take nothing. A zero count for 11 minus the card's
        // number means no subset of middle cards completes it. This first pass places only a card
        // that is not 11, not 1, not Clubs and not the 10 of Diamonds. It sets isMid and queues
        // the turn delay.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && !this.contexts.game.isBotPlayedThisRound)
            {
                if (CalculateCombinations(combinationCanMakeNumbers, 11 - botCard.card.cardNumber) == 0)
                {
                    if (botCard.card.cardNumber != 11 && botCard.card.cardNumber != 1 && botCard.card.type != CardType.Clubs)
                    {
                        if (botCard.card.type == CardType.Diamonds)
                        {
                            if (botCard.card.cardNumber != 10)
                            {
                                botCard.isMid = true;
                                contexts.game.isBotPlayedThisRound = true;
                                contexts.game.CreateEntity().ReplaceBotChangeTurnDelay(0);
                                break;
                            }
                        }
                        else
                        {
                            botCard.isMid = true;
                            contexts.game.isBotPlayedThisRound = true;
                            contexts.game.CreateEntity().ReplaceBotChangeTurnDelay(0);
                            break;
                        }
                    }
                }
            }
        }

        foreach (var botCard in botCardGroup)
        {
            // Next, any card other than 11 that can take nothing, marked isSelectedCard as well.
            if (botCard.player.playerID == 1 && !this.contexts.game.isBotPlayedThisRound && botCard.card.cardNumber != 11 && CalculateCombinations(combinationCanMakeNumbers, 11 - botCard.card.cardNumber) == 0)
            {
                botCard.isMid = true;
                botCard.isSelectedCard = true;
                contexts.game.isBotPlayedThisRound = true;
                contexts.game.CreateEntity().ReplaceBotChangeTurnDelay(0);
                break;
            }
        }

        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && !this.contexts.game.isBotPlayedThisRound)
            {
                if (CalculateCombinations(combinationCanMakeNumbers, 11 - botCard.card.cardNumber) == 0)
                {
                    // Then any card that can take nothing, except cards numbered 10 and 9.
                    if (botCard.card.cardNumber != 10 && botCard.card.cardNumber != 9)
                    {
                        botCard.isMid = true;
                        botCard.isSelectedCard = true;
                        contexts.game.isBotPlayedThisRound = true;
                        contexts.game.CreateEntity().ReplaceBotChangeTurnDelay(0);
                        break;
                    }
                }
            }
        }
        
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1 && !this.contexts.game.isBotPlayedThisRound)
            {
                // Then any card that can take nothing, with no number or suit condition.
                if (CalculateCombinations(combinationCanMakeNumbers, 11 - botCard.card.cardNumber) == 0)
                {
                    botCard.isMid = true;
                    botCard.isSelectedCard = true;
                    contexts.game.isBotPlayedThisRound = true;
                    contexts.game.CreateEntity().ReplaceBotChangeTurnDelay(0);
                    break;
                }
            }
        }
        
        // Four-card captures: three distinct middle cards plus the bot card summing to 11. The
        // middle cards get 0.3, 0.4 and 0.5, and the bot card 0.6. Example: middle 2, 3 and 4 with
        // bot card 2. This runs after the placing rules, so it is reached only when every bot card
        // has at least one combination.
        foreach (var botCard in botCardGroup)
        {
            if (botCard.player.playerID == 1)
            {
                for (var i = 0; i < midBuffer.Count; i++)
                {
                    for (var j = 0; j < midBuffer.Count; j++)
                    {
                        for (var k = 0; k < midBuffer.Count; k++)
                        {
                            // The break leaves only the k loop. The flag in this condition keeps
                            // the other orderings of the same three cards from playing again.
                            if (i != j && i != k && j != k && midBuffer[i].card.cardNumber + midBuffer[j].card.cardNumber+ midBuffer[k].card.cardNumber + botCard.card.cardNumber == 11 && !this.contexts.game.isBotPlayedThisRound)
                            {
                                botCard.isMid = true;
                                midBuffer[i].ReplaceWonByBot(0.3f);
                                midBuffer[j].ReplaceWonByBot(0.4f);
                                midBuffer[k].ReplaceWonByBot(0.5f);
                                botCard.ReplaceWonByBot(0.6f);
                                contexts.game.isBotPlayedThisRound = true;
                                break;
                            }
                        }
                    }
                }
            }
        }
        // Last resort: the bot's first card in the group is played. The event is logged so these
        // cases can be counted.
        if (!this.contexts.game.isBotPlayedThisRound)
        {
            // Takes the first playerID 1 entity in group order. No WonByBot values are set, so the
            // card is placed and not used to capture.
            foreach (var botCard in botCardGroup)
            {
                if (botCard.player.playerID != 1)
                {
                    continue;
                }
                botCard.isMid = true;
                botCard.isSelectedCard = true;
                contexts.game.isBotPlayedThisRound = true;
                contexts.game.CreateEntity().ReplaceBotChangeTurnDelay(0);
                // No attributes are passed, so only the event name is recorded.
                Answers.LogCustom("BotReactedWithLastResort", null);
                break;
            }
        }
    }

    /// <summary>
    /// Counts, by position, the subsets of numbers that sum to target. Each element either matches
    /// the target exactly, closing a subset, or is subtracted while the search continues on the
    /// later elements. Every non-empty subset is therefore visited once. Example: [4, 6, 2] with
    /// target 6 finds {6} and {4, 2} and returns 2. Equal numbers at different positions count
    /// separately, and the work doubles with each extra element.
    /// </summary>
    static int CalculateCombinations(List<int> numbers, int target)
    {
        // An empty list leaves nothing to extend, which ends the recursion.
        if (numbers.Count == 0)
        {
            return 0;
        }
        int count = 0;
        for (int i = 0; i < numbers.Count; i++)
        {
            if (numbers[i] == target)
            {
                count++;
            }
            // Skip(i + 1) limits the rest of the subset to later elements, so each combination is
            // counted in one order only.
            var remainingNumbers = numbers.Skip(i + 1).ToList();
            count += CalculateCombinations(remainingNumbers, target - numbers[i]);
        }

        return count;
    }
}
