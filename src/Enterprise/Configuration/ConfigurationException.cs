/*
 * Serializable exception for configuration errors, with the standard message, inner-exception and
 * serialization constructors so it can be raised, wrapped and serialized.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Configuration error
	/// </summary>
	[Serializable]
	public sealed class ConfigurationException : Exception
	{
		public ConfigurationException()
		{
		}

		public ConfigurationException(string message) : base(message)
		{
		}

		public ConfigurationException(string message, Exception innerException) : base(message, innerException)
		{
		}

        public ConfigurationException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
