/// <summary>
/// Feature that runs the input-context cleanup systems, here only the FiveStarRateClicked
/// destroyer.
/// </summary>
public sealed class InputCleanupSystems : Feature {

    public InputCleanupSystems(Contexts contexts) : base() {
        Add(new DestroyFiveStarRateClickedInputSystem(contexts));
    }
}
