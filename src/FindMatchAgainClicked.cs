/*
 * Field-less component in the Input context, used as a presence flag.
 */
using Entitas;

[Input]
public class FindMatchAgainClicked : IComponent
{
}
