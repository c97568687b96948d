/// <summary>
/// Slot for card-back test systems; it holds none.
/// </summary>
public class TestForCardBack : Feature
{
    public TestForCardBack(Contexts contexts) : base("TestForCardBack")
    {
    }
}
