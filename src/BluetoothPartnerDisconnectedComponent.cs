/*
 * A flag entity for a Bluetooth partner disconnect. Adding it notifies any-entity listeners, and
 * cleanup destroys the entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Cleanup(CleanupMode.DestroyEntity), Event(EventTarget.Any)]
public class BluetoothPartnerDisconnectedComponent : IComponent { }
