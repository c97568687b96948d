/// <summary>
/// Key and value pair passed as one attribute of an analytic event.
/// </summary>
public class AnalycticData
{
    public string key;
    public object value;
    
    public AnalycticData(string key, object value)
    {
        this.key = key;
        this.value = value;
    }
}
