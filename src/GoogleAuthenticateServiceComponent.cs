/*
 * Unique meta slot holding the active Google authentication service.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta, Unique]
public class GoogleAuthenticateServiceComponent : IComponent {
    public IGoogleAuthenticateService instance;
}
