/*
 * At initialization, stores the given analytic service as the unique AllAnalyticService on the
 * meta context; a second run overwrites it.
 */
using Entitas;

using _Game.Scripts.Behaviour.AnalyticServices;

public class RegisterAllAnalyticService: IInitializeSystem
{
    MetaContext metaContext;
    IAnalyticService  _analytic;
    
    public RegisterAllAnalyticService(Contexts contexts,IAnalyticService analytic)
    {
        metaContext = contexts.meta;
        _analytic = analytic;
    }

    public void Initialize()
    {
        metaContext.ReplaceAllAnalyticService(_analytic);
    }
}
