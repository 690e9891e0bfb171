/*
 * Event types for the subset type manager; the only one is a code generation warning.
 */
namespace Enterprise.Configuration
{
    public enum SubsetTypeManagerEventType: int
    {
        CodeGenerationWarning,
    }
}
