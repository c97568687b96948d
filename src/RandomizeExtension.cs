/*
 * Declares an empty class with no members or behaviour.
 */
using Entitas;
using System;
using Random = UnityEngine.Random;

public class RandomizeExtension{}
