/*
 * Creates a fresh Spring application context per request and returns the object named _objectName
 * from it. LiteContainerAwareParametrizedContextFactory builds each context from the
 * ApplicationContext, the fixed resource and a set of named objects to inject. As a method
 * replacer, Implement turns a replaced method's arguments into those named objects by parameter
 * position, renaming them through ContextParameters. ApplicationContext is supplied through
 * IApplicationContextAware. Every created context is recorded so that Dispose can dispose them
 * together.
 */
namespace Common.Helpers
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;

	using Enterprise.Common;

	using Spring.Context;
	using Spring.Context.Support;
	using Spring.Objects.Factory.Support;

	/// <summary>
	/// Help class to build a tree of parameterized objects bypassing Spring's factory limitation of singles pertinency to one Application Context.
	/// </summary>
	public sealed class ParametrizedObjectFactory : IMethodReplacer, IApplicationContextAware
	{
		private readonly string _contextResource;
		private readonly string _objectName;
		/// <summary>
		/// Gets one entry per created context and is never trimmed, so every context stays alive
		/// until Dispose.
		/// </summary>
		private readonly List<IApplicationContext> _createdContexts = new List<IApplicationContext>();

		public ParametrizedObjectFactory(string contextResource, string objectName)
		{
			Guard.CheckNotNull(contextResource, "contextResource");
			Guard.CheckNotNull(objectName, "objectName");

			_contextResource = contextResource;
			_objectName = objectName;
		}

		public Dictionary<string, string> ContextParameters { get; set; }

		public object CreateContextResidedObject(string injectedObjectName, object injectedObject)
		{
			// Only the name is checked; a null injectedObject is passed through into the
			// dictionary.
			Guard.CheckNotNull(injectedObjectName, "injectedObjectName");

			return CreateContextResidedObject(
				new Dictionary<string, object> { { injectedObjectName, injectedObject } });
		}

		public object CreateContextResidedObject(IDictionary<string, object> objectsToInjectInContext)
		{
			Guard.CheckNotNull(objectsToInjectInContext, "objectsToInjectInContext");

			var context = LiteContainerAwareParametrizedContextFactory.CreateApplicationContext(ApplicationContext, _contextResource, objectsToInjectInContext);
			// The context is recorded before the lookup, so it is still disposed later even if
			// GetObject throws.
			_createdContexts.Add(context);
			return context.GetObject(_objectName);
		}

		/// <summary>
		/// Spring calls this in place of the replaced method, and the method's declared parameter
		/// names become the object names injected into the new context.
		/// </summary>
		object IMethodReplacer.Implement(object target, MethodInfo method, object[] arguments)
		{
			Guard.CheckNotNull(target, "target");
			Guard.CheckNotNull(method, "method");

			// A null argument array is treated as no arguments, which yields an empty dictionary.
			var passedArguments = arguments ?? new object[0];
			var contextParameters = ContextParameters ?? new Dictionary<string, string>();
			// Pairs each argument with the parameter at the same index, and the join drops surplus
			// items on either side. Example: Create(string host, int port) with ContextParameters
			// {host: serverName} and arguments ("a", 1) gives {serverName: "a", port: 1}. Two
			// parameters renamed to the same name make ToDictionary throw.
			var injectedObjectsInContext = (from valueIndex in passedArguments.Select((value, index) => new { Value = value, Index = index })
				join parameterIndex in method.GetParameters().Select((parameter, index) => new
				{
					Name = parameter.Name,
					Index = index
				}) on valueIndex.Index equals parameterIndex.Index
				select new
				{
					Name = parameterIndex.Name,
					Value = valueIndex.Value
				}).Select(namedValue =>
				new
				{
					Name = contextParameters.ContainsKey(namedValue.Name) ? contextParameters[namedValue.Name] : namedValue.Name,
					namedValue.Value,
				}).ToDictionary(entry => entry.Name, entry => entry.Value);
			return CreateContextResidedObject(injectedObjectsInContext);
		}

		#region Implementation of IApplicationContextAware

		/// <summary>
		/// Only Spring sets this, and it is the context that each created context is built from.
		/// </summary>
		public IApplicationContext ApplicationContext { private get; set; }

		#endregion

		/// <summary>
		/// Disposes each created context in creation order.
		/// </summary>
		public void Dispose()
		{
			foreach (var contextAware in _createdContexts)
			{
				contextAware.Dispose();
			}
		}
	}
}
