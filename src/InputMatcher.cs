/// <summary>
/// Lazily builds and caches one AllOf matcher per input component. The AllOf and AnyOf overloads
/// forward to the generic Entitas matcher so callers can combine input components.
/// </summary>
public sealed class InputMatcher {

    /// <summary>
    /// Null until FindMatchAgainClicked is first read. After that it holds the same matcher for the
    /// rest of the process.
    /// </summary>
    static Entitas.IMatcher<InputEntity> _matcherFindMatchAgainClicked;

    public static Entitas.IMatcher<InputEntity> FindMatchAgainClicked {
        get {
            // Built on first access and reused afterwards, so repeated reads return the same
            // instance.
            if (_matcherFindMatchAgainClicked == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.FindMatchAgainClicked);
                // Gives the matcher component names, so it prints readable names instead of bare
                // indices when shown or logged.
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherFindMatchAgainClicked = matcher;
            }

            return _matcherFindMatchAgainClicked;
        }
    }

    static Entitas.IMatcher<InputEntity> _matcherFiveStarRateClicked;

    public static Entitas.IMatcher<InputEntity> FiveStarRateClicked {
        get {
            if (_matcherFiveStarRateClicked == null) {
                // The index comes from InputComponentsLookup, so this matcher follows any change
                // to that table.
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.FiveStarRateClicked);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherFiveStarRateClicked = matcher;
            }

            return _matcherFiveStarRateClicked;
        }
    }

    static Entitas.IMatcher<InputEntity> _matcherReMatchAccepted;

    public static Entitas.IMatcher<InputEntity> ReMatchAccepted {
        get {
            if (_matcherReMatchAccepted == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.ReMatchAccepted);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherReMatchAccepted = matcher;
            }

            return _matcherReMatchAccepted;
        }
    }

    /// <summary>
    /// Takes raw lookup constants. For example, AllOf(InputComponentsLookup.FiveStarRateClicked,
    /// InputComponentsLookup.ReMatchAccepted) matches entities that have both flags.
    /// </summary>
    public static Entitas.IAllOfMatcher<InputEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<InputEntity>.AllOf(indices);
    }

    public static Entitas.IAllOfMatcher<InputEntity> AllOf(params Entitas.IMatcher<InputEntity>[] matchers) {
        return Entitas.Matcher<InputEntity>.AllOf(matchers);
    }

    /// <summary>
    /// AnyOf matches entities that have at least one listed component. These forwarding overloads
    /// do not set componentNames.
    /// </summary>
    public static Entitas.IAnyOfMatcher<InputEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<InputEntity>.AnyOf(indices);
    }

    public static Entitas.IAnyOfMatcher<InputEntity> AnyOf(params Entitas.IMatcher<InputEntity>[] matchers) {
        return Entitas.Matcher<InputEntity>.AnyOf(matchers);
    }
}
