namespace Enterprise.Configuration;

using System;
using Common;
using Common.XmlSerialization;

/// <summary>
/// Allows to compare subsets using XML serializers.
/// </summary>
public sealed class XmlSerializerBasedSubsetsComparer : ISubsetsComparer
{
    private readonly IXmlSerializerProvider _xmlSerializerProvider;


    /// <summary>
    /// Initializes a new instance of <see cref="XmlSerializerBasedSubsetsComparer"/>.
    /// </summary>
    /// <param name="xmlSerializerProvider">The provider of xml serializers</param>
    /// <exception cref="ArgumentNullException">The <paramref name="xmlSerializerProvider"/> is <see langword="null"/>.</exception>
    public XmlSerializerBasedSubsetsComparer(IXmlSerializerProvider xmlSerializerProvider)
    {
        AdvancedGuard.CheckValuesNotNull(new { xmlSerializerProvider });

        _xmlSerializerProvider = xmlSerializerProvider;
    }


    /// <inheritdoc />
    /// <remarks>
    /// This directly serializes both subsets into XML and compares resulting XML strings.
    /// </remarks>
    public bool AreSubsetsEqual(object first, object second)
    {
        // Equality means identical serialized text; the result depends on Serialize being
        // deterministic, and it throws if Serialize returns null for the first subset.
        return _xmlSerializerProvider.Serialize(first).Equals(_xmlSerializerProvider.Serialize(second));
    }
}
