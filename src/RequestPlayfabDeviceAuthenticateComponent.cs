/*
 * Data-free game-context flag component; having it on an entity is the signal.
 */
using Entitas;

[Game]
public class RequestPlayfabDeviceAuthenticateComponent : IComponent
{
}
