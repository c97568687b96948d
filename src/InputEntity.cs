/// <summary>
/// Input entity whose three flag components carry no data and appear as bool properties. Each
/// setter adds or removes the component at its lookup index. It takes a component from the entity's
/// pool when one is there, and otherwise uses a shared static instance.
/// </summary>
public sealed class InputEntity : Entitas.Entity, IReMatchAcceptedEntity {

    /// <summary>
    /// Shared instance used when the pool is empty. A flag carries no data, so one object can serve
    /// every entity.
    /// </summary>
    static readonly FindMatchAgainClicked findMatchAgainClickedComponent = new FindMatchAgainClicked();

    public bool isFindMatchAgainClicked {
        get { return HasComponent(InputComponentsLookup.FindMatchAgainClicked); }
        set {
            // This guard makes repeated sets do nothing. Entitas throws if you add a component
            // that is already present or remove one that is absent.
            if (value != isFindMatchAgainClicked) {
                var index = InputComponentsLookup.FindMatchAgainClicked;
                if (value) {
                    // The pool holds components removed earlier at this index. Popping one avoids
                    // an allocation, and an empty pool falls back to the static instance.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : findMatchAgainClickedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same shared-instance and pooling pattern as the FindMatchAgainClicked flag.
    /// </summary>
    static readonly FiveStarRateClickedComponent fiveStarRateClickedComponent = new FiveStarRateClickedComponent();

    public bool isFiveStarRateClicked {
        get { return HasComponent(InputComponentsLookup.FiveStarRateClicked); }
        set {
            if (value != isFiveStarRateClicked) {
                var index = InputComponentsLookup.FiveStarRateClicked;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fiveStarRateClickedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    static readonly ReMatchAccepted reMatchAcceptedComponent = new ReMatchAccepted();

    /// <summary>
    /// A flag on each entity. InputContext.isReMatchAccepted uses it to keep a single flagged
    /// entity.
    /// </summary>
    public bool isReMatchAccepted {
        get { return HasComponent(InputComponentsLookup.ReMatchAccepted); }
        set {
            if (value != isReMatchAccepted) {
                var index = InputComponentsLookup.ReMatchAccepted;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : reMatchAcceptedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
