/// <summary>
/// Feature named "DisconnectFeature"; its constructor adds no systems, so running it does nothing.
/// </summary>
public class DisconnectFeature : Feature
{
    public DisconnectFeature(Contexts contexts) : base("DisconnectFeature")
    {
    }
}
