/// <summary>
/// Callback contract receiving a CoreEntity and the current card back's int index.
/// </summary>
public interface ICurrentCardBackListener {
    void OnCurrentCardBack(CoreEntity entity, int cardIndex);
}
