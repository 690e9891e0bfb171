/*
 * Takes a message factory instead of a string, so the text is built only when an implementation
 * calls the factory.
 */
using System;

namespace Enterprise.Logging.Aop
{
	public interface IVerboseLogger
	{
		void Write(Func<string> messageCreator);
	}
}
