using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    /// <summary>
    /// Defines contract of object that stores product version information.
    /// </summary>
    public interface IProductVersionSubset
    {
        /// <summary>
        /// Gets or sets the value of the product version.
        /// </summary>
        [DefaultPropertyValue( "0.0.0.0" )]
        string ProductVersion { get; set; }
    }
}
