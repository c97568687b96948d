/*
 * Unique core string for the own Telegram entry, and its changes notify any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
[Core,Unique,Event(EventTarget.Any)]
public class MyTelegramComponent: IComponent
{
   public string value;
}
