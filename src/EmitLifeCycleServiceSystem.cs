using Entitas;

/// <summary>
/// Sets InternetAvailable from the life cycle service at start and again on each resume.
/// </summary>
public class EmitLifeCycleServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public EmitLifeCycleServiceSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        var service = contexts.meta.lifeCycleService.Service;
        contexts.core.isInternetAvailable = service.isInternetConnected;
        service.OnApplicationResume += () =>
        {
            contexts.core.isInternetAvailable = service.isInternetConnected;
        };
    }
}
