/*
 * Maps the pass, reject and delete filter actions to display text read through the resource
 * provider, building a new dictionary on each call; any other action value gets no entry.
 */
using System.Collections.Generic;

using Enterprise.Common.Collections;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public class AntispamFilterActionLocalizer : IEnumLocalizer<AntispamFilterAction>
	{
		public IDictionary<AntispamFilterAction, string> GetLocalizedValuesDictionary(
			IResourceProvider resourceProvider)
		{
			var dictionary = new Dictionary<AntispamFilterAction, string>();
			dictionary.Add(AntispamFilterAction.Pass,
				resourceProvider.GetString_Antispam_Pass());
			dictionary.Add(AntispamFilterAction.Reject,
				resourceProvider.GetString_Antispam_Reject());
			dictionary.Add(AntispamFilterAction.Delete,
				resourceProvider.GetString_Antispam_Delete());

			return dictionary;
		}
	}
}
