/*
 * Gets a logger keyed either by a Type or by a string name.
 */
using System;

namespace Common.Logging
{
	public interface ILoggerFactoryAdapter
	{
		ILog GetLogger( Type type );

		ILog GetLogger( string name );
	}
}
