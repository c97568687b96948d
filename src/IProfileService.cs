/// <summary>
/// Empty service interface; it declares no members for implementers to provide.
/// </summary>
public interface IProfileService
{
}
