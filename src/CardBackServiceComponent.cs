/*
 * Unique meta holder of the card-back service that views reach through the meta context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta, Unique]
public class CardBackServiceComponent : IComponent
{
    public ICardBackService instance;
}
