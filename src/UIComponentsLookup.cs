/// <summary>
/// The UI context has no components: a count of zero and empty name and type arrays.
/// </summary>
public static class UIComponentsLookup {

    public const int TotalComponents = 0;

    public static readonly string[] componentNames = {
    };

    public static readonly System.Type[] componentTypes = {
    };
}
