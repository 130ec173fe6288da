/*
 * Declares an empty class, marked serializable, with no fields or methods.
 */
using System;

/// <summary>
/// The Serializable attribute resolves through the System import above.
/// </summary>
[Serializable]
public class GoogleAbEventListenerJS { }
