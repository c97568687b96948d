/// <summary>
/// Context attribute named "Game"; tagging a component [Game] places it in the game context.
/// </summary>
public sealed class GameAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {
    public GameAttribute() : base("Game") {
    }
}
