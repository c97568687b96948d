/*
 * Game-context flag component; it stores nothing and acts purely as a marker.
 */
using Entitas;

[Game]
public class GetUserVirtualCurrency : IComponent
{
}
