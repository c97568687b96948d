/// <summary>
/// Entitas context for input entities, with a unique ReMatchAccepted flag that sits on its own
/// entity.
/// </summary>
public sealed class InputContext : Entitas.Context<InputEntity> {

    /// Unique ReMatchAccepted component
    public InputEntity reMatchAcceptedEntity { get { return GetGroup(InputMatcher.ReMatchAccepted).GetSingleEntity(); } }
    /// Sets/Clears the unique ReMatchAccepted component
    public bool isReMatchAccepted {
        // GetSingleEntity yields null when nothing matches, so this is false when no entity is
        // flagged.
        get { return !(reMatchAcceptedEntity == null); }
        set {
            var entity = reMatchAcceptedEntity;
            // Acts only on a change. Setting true with no entity creates a flagged entity. Setting
            // false destroys that whole entity, not just its flag.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isReMatchAccepted = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public InputContext() : base(InputComponentsLookup.TotalComponents, 0, new Entitas.ContextInfo("Input", InputComponentsLookup.componentNames, InputComponentsLookup.componentTypes), (entity) => new Entitas.SafeAERC(entity)) {
    }
}
