/*
 * Groups the scene-listener systems: the system that raises the flag is added before the reactive
 * system that responds to it.
 */
using UnityEngine;
using Entitas;
public class SceneListenerFeature : Feature
{
    public SceneListenerFeature(Contexts contexts) : base("SceneListenerFeature") {

        Add(new CreateListenerInitializeSystem(contexts));

        Add(new CreateSceneListenerWithCreateSceneListenerComponentSystem(contexts));
    }
    public override void Execute()
    {
        base.Execute();
    }
}
