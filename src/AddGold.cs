/*
 * Game-context flag component with no data; only its presence matters.
 */
using Entitas;

[Game]
public class AddGold : IComponent
{
}
