/*
 * Wraps a provider so that a failed resolution is logged once, with the chain of objects being
 * resolved on the current thread. Each GetObject pushes "TypeName:Identifier" onto a per-thread
 * stack. The innermost failing provider logs the stack and clears it, so the outer ones find it
 * empty and only rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using Enterprise.Common.LiteContainer.ObjectProviders;

namespace Enterprise.Common.LiteContainer.Internal
{
	internal class LoggingObjectProvider : IObjectProvider
	{
		public LoggingObjectProvider( IObjectProvider wrappedObjectProvider, ObjectProviderDescriptor objectProviderDescriptor, IComponentLogger logger )
		{
			AdvancedGuard.CheckValuesNotNull( new { wrappedObjectProvider, objectProviderDescriptor, logger } );

			_objectName = string.Format( "{0}:{1}", objectProviderDescriptor.Type.Name, objectProviderDescriptor.Identifier );
			_wrappedObjectProvider = wrappedObjectProvider;
			_logger = logger;
		}

		public object GetObject()
		{
			// ThreadStatic fields start null on each thread, so the stack is created on first use
			// per thread.
			EnsureNamesStackExists();

			try
			{
				_namesStack.Push( _objectName );
				object value = _wrappedObjectProvider.GetObject();
				// A nested failure that a wrapped provider caught and recovered from has already
				// cleared the stack, so Pop is guarded.
				if( _namesStack.Count > 0 )
				{
					_namesStack.Pop();
				}

				return value;
			}
			catch( Exception exception )
			{
				LogTheFirstObjectResolvingException( exception );
				throw;
			}
		}

		public void Dispose()
		{
			_wrappedObjectProvider.DisposeIfDisposable();
		}

		private void LogTheFirstObjectResolvingException( Exception exception )
		{
			if( !_namesStack.Any() )
			{
				return;
			}

			// A Stack enumerates from the top, so the failing object comes first and the outermost
			// last; for example, B then A when A's creation resolved B.
			string namesStackString = _namesStack.JoinToString( Environment.NewLine );

			_logger.WriteError( "Error when resolving object: " + Environment.NewLine
			                    + namesStackString + Environment.NewLine
			                    + "Exception: " + exception + Environment.NewLine
			                    + "Full stack trace: " + Environment.StackTrace );

			_namesStack.Clear();
		}

		private static void EnsureNamesStackExists()
		{
			if( _namesStack == null )
			{
				_namesStack = new Stack<string>();
			}
		}

		private readonly IObjectProvider _wrappedObjectProvider;
		private readonly string _objectName;
		private readonly IComponentLogger _logger;

		[ThreadStatic]
		private static Stack<string> _namesStack;
	}
}
