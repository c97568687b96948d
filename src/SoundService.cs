/*
 * Unique meta slot holding the sound service that systems share.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta, Unique]
public class SoundService : IComponent
{
    public ISoundService Service;
}
