/// <summary>
/// At each cleanup pass, destroys every input entity flagged FiveStarRateClicked, first copying the
/// group into a reused buffer so destruction does not change the collection being looped over.
/// </summary>
public sealed class DestroyFiveStarRateClickedInputSystem : Entitas.ICleanupSystem, Entitas.ISystem
{
    readonly Entitas.IGroup<InputEntity> _group;
    readonly System.Collections.Generic.List<InputEntity> _buffer = new System.Collections.Generic.List<InputEntity>();

    public DestroyFiveStarRateClickedInputSystem(Contexts contexts) {
        _group = contexts.input.GetGroup(InputMatcher.FiveStarRateClicked);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
