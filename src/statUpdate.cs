/// <summary>
/// Three-way result, from ok through canUpdate to forceUpdate, describing the app's update status.
/// </summary>
public enum statUpdate
{
    ok,
    canUpdate,
    forceUpdate
}
