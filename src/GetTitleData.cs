/*
 * Game-context flag component holding no values; its presence alone carries meaning.
 */
using Entitas;

[Game]
public class GetTitleData : IComponent
{
}
