using Entitas;
using UnityEngine;


// InitializeSystems are used for one-time initialisations, e.g.
// - setting defaults
// - creating permanent entities
public class RegisterSoundServiceSystem : IInitializeSystem
{

    private readonly Contexts contexts;
    private ISoundService service;
    public RegisterSoundServiceSystem(Contexts contexts, ISoundService service)
    {
        this.contexts = contexts;
        this.service = service;
    }

    public void Initialize()
    {
        // Replace instead of Add, so running Initialize again overwrites the unique component
        // rather than throwing.
        contexts.meta.ReplaceSoundService(service);
    }
}
