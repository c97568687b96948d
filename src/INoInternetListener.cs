/// <summary>
/// Single-callback contract handed the CoreEntity for the no-internet case.
/// </summary>
public interface INoInternetListener {
    void OnNoInternet(CoreEntity entity);
}
