/*
 * Field-less game component; GameEntity.isFindMatchAgain attaches or removes it as a flag.
 */
using Entitas;

[Game]
public class FindMatchAgain : IComponent
{
}
