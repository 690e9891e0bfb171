/*
 * Property attribute that carries a name string: empty with the parameterless constructor,
 * otherwise the argument after a null guard.
 */
using System;

using Enterprise.Common;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
	[AttributeUsage(AttributeTargets.Property)]
	public class DynamicOptionNameAttribute : Attribute
	{
		public DynamicOptionNameAttribute()
		{
			Name = string.Empty;
		}

		public DynamicOptionNameAttribute(string name)
		{
			Name = Guard.GetNotNull(name, "name");
		}

		public string Name
		{
			get;
			set;
		}
	}
}
