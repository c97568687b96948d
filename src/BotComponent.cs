/*
 * A unique game-context component that stores a player ID for the bot.
 */
using Entitas; using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class BotComponent : IComponent
{
    public int playerID;

}
