/*
 * UpdateSource picks where updates come from and defaults to Vendor. Each of the two source
 * strings has a regex check that the attribute ties to UpdateSource holding the matching policy
 * value, so under the default neither check is selected. DistributedStorageSource's pattern ^.+$
 * only needs at least one character.
 */
using Enterprise.Configuration.Subsets.Validation;

namespace Enterprise.Configuration.Subsets.Updates
{
	public interface IUpdateSourceSettings
	{
		[DefaultPropertyValue(UpdateSourceUsagePolicy.Vendor)]
		UpdateSourceUsagePolicy UpdateSource { get; set; }

		[MustMatchRegexIfOtherPropertyMatches(RegularExpression = @"^((https?|ftp)://)|\\\\\w*|([a-zA-Z]:(\\|/))", OtherPropertyName = "UpdateSource", OtherPropertyValue = UpdateSourceUsagePolicy.UserSpecified, MessageTemplateResourceId = "Update_SourceIncorrect")]
		string UserSpecifiedSource { get; set; }

		[MustMatchRegexIfOtherPropertyMatches(RegularExpression = @"^.+$", OtherPropertyName = "UpdateSource", OtherPropertyValue = UpdateSourceUsagePolicy.DistributedStorage, MessageTemplateResourceId = "Update_SourceIncorrect")]
		string DistributedStorageSource { get; set; }
	}
}
