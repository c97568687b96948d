/*
 * Logs a login named AppOpened once, when the systems are initialized, with no trigger component
 * involved.
 */
using Entitas;

public class SendAnalyticsWithAppOpenSystem : IInitializeSystem
{
    private readonly Contexts contexts;

    public SendAnalyticsWithAppOpenSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        Fabric.Answers.Answers.LogLogin("AppOpened");
    }
}
