/*
 * Two body formats: Html is 0 and therefore the default, Text is 1.
 */
namespace Enterprise.Common.Mailing
{
    public enum EmailMessageBodyType
    {
        Html,
        Text
    }
}
