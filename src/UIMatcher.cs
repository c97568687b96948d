/// <summary>
/// Typed shortcuts that pass component indices or existing matchers to the library's AllOf and
/// AnyOf matcher builders fixed to UIEntity, so callers need not write the generic type.
/// </summary>
public sealed class UIMatcher {

    public static Entitas.IAllOfMatcher<UIEntity> AllOf(params int[] indices)
    {
        return Entitas.Matcher<UIEntity>.AllOf(indices);
    }

    public static Entitas.IAllOfMatcher<UIEntity> AllOf(params Entitas.IMatcher<UIEntity>[] matchers)
    {
        return Entitas.Matcher<UIEntity>.AllOf(matchers);
    }

    public static Entitas.IAnyOfMatcher<UIEntity> AnyOf(params int[] indices)
    {
        return Entitas.Matcher<UIEntity>.AnyOf(indices);
    }

    public static Entitas.IAnyOfMatcher<UIEntity> AnyOf(params Entitas.IMatcher<UIEntity>[] matchers)
    {
        return Entitas.Matcher<UIEntity>.AnyOf(matchers);
    }
}
