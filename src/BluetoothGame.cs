/*
 * A unique flag in the game context that marks a Bluetooth match, which the opponent-timeout
 * system checks.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class BluetoothGame : IComponent { }
