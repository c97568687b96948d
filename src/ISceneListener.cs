/// <summary>
/// Implementers subscribe themselves as listeners when CreateListener runs, for example by adding
/// listener components to a new entity.
/// </summary>
public interface ISceneListener
{
    void CreateListener();
}
