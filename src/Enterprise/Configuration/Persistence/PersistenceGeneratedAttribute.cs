namespace Enterprise.Configuration.Persistence;

using System;

/// <summary>
/// <see cref="Attribute"/> used to mark classes which have all necessary persistence code already generated.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class PersistenceGeneratedAttribute : Attribute;
