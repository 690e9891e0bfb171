/*
 * Lists the outcomes an antispam rule can apply to a message; display text comes from its
 * localizer.
 */
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    [EnumLocalizerType(typeof(AntispamFilterActionLocalizer))]
    public enum AntispamFilterAction
    {
        Pass,
        Reject,
        Delete
    }
}
