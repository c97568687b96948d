/// <summary>
/// Entity context named "UI", created with zero component slots and creation indices starting at 0,
/// with a SafeAERC built for each entity.
/// </summary>
public sealed class UIContext : Entitas.Context<UIEntity> {

    public UIContext() : base(0,
              0,
              new Entitas.ContextInfo(
                        "UI",
                        UIComponentsLookup.componentNames,
                        UIComponentsLookup.componentTypes
                        ),
              (entity) => new Entitas.SafeAERC(entity))
    { }
}
