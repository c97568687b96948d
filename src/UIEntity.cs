/// <summary>
/// UI context entity, adding no members to the base entity.
/// </summary>
public sealed class UIEntity : Entitas.Entity { 
}
