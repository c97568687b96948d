/*
 * Meta-context singleton holding the active analytic service, set by RegisterAllAnalyticService.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace _Game.Scripts.Behaviour.AnalyticServices
{
    [Meta,Unique]
    public class AllAnalyticService: IComponent
    {
        public IAnalyticService instance;
    }
}
