using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.InfoCollector
{
	/// <summary>
	/// Generic class for an info gatherer that runs through a given <i>enumerable</i> list
	/// of <i>initializer</i> (e.g. list of file paths) and creates an instance of the
	/// given <typeparamref name="TDataGrabber"/>, passing the current initializer
	/// to its' constructor.
	/// 
	/// This is a building block of any gatherer, that gather lots of evidence with the same
	/// nature, e.g. about log files, configuration files, system events, etc.
	/// </summary>
	/// <typeparam name="TDataGrabber">
	/// 	<para>Type of the data grabber, that this gatherer creates. Inherits IInfoAspect.
	/// This is a generic class and you should pass your own aspect class.
	/// For instance file gatherer aspect performs gathering from a file;</para>
	/// 	<para>it implements IInfoAspect</para>
	/// 	<para>If your aspect doesn't need a custom initializer (that is passed to the constructor),
	/// you should specify object as a type parameter and just pass null to the enumerable,
	/// that is passed as initializers.</para>
	/// </typeparam>
	public class GenericDataGatherer<TDataGrabber> : IConfigurableInfoAspectUnit, IInfoAspectProducer where TDataGrabber : IInfoAspect
	{
		/// <summary>
		/// Enumerated once for the trace and again in Produce, so it must yield the same items each
		/// time.
		/// </summary>
		readonly IEnumerable _grabberInitializers;
		readonly Func<object, IInfoAspect> _grabberFactory;

		#region IGatherer Members

		public string Nickname { get; private set; }
		public string Name { get; private set; }
		public string Description { get; private set; }
		/// <summary>
		/// This gatherer has no configurable settings.
		/// </summary>
		public object FineSettings { get { return null; } }

		#endregion

		#region Ctor(s)

		/// <summary>
		/// This ctor uses reflection to instantiate grabbers.
		/// You may easily customize the process by using another ctor.
		/// </summary>
		public GenericDataGatherer(string nickname, string name, string description, IEnumerable grabberInitializers)
			: this(nickname, name, description, grabberInitializers, CreateGrabber)
		{ }

		public GenericDataGatherer(string nickname, string name, string description, IEnumerable grabberInitializers, Func<object, IInfoAspect> grabberFactory)
		{
			Guard.CheckNotNull(grabberFactory, "grabberFactory");

			Nickname = nickname;
			Name = name;
			Description = description;
			_grabberInitializers = grabberInitializers;

			_grabberFactory = grabberFactory;
		}

		#endregion

		public IEnumerable<IInfoAspect> Produce()
		{
			TraceDetectedEntities();

			// Duplicate initializers are dropped first, so each distinct initializer gets exactly
			// one grabber.
			IEnumerable<IInfoAspect> rv = Algorithm.ConvertAll(_grabberInitializers.Unique(), initializer => _grabberFactory(initializer));
			return rv;
		}

		/// <summary>
		/// Needs a public constructor that takes one argument of the initializer's type; otherwise
		/// Activator throws MissingMethodException.
		/// </summary>
		public static IInfoAspect CreateGrabber(object initializer)
		{
			object gatherer = Activator.CreateInstance(typeof(TDataGrabber), initializer);
			Debug.Assert(gatherer is IInfoAspect, string.Format("Type {0} should implement interface IInfoAspect in order to be used in GenericDataGatherer<TDataGrabber>!", typeof(TDataGrabber)));

			return (IInfoAspect)gatherer;
		}

		#region Traces

		/// <summary>
		/// When TRACE is not defined, the call and its argument evaluation are removed entirely, so
		/// initializers are enumerated only in Produce.
		/// </summary>
		[Conditional("TRACE")]
		void TraceDetectedEntities()
		{
			Trace.WriteLine(string.Format("GenericDataGatherer<{0}> has detected the following entities to collect info about:", Name));

			// Lists the same distinct initializers that Produce turns into grabbers.
			_grabberInitializers.Unique().ForEach<object>(initializer => Trace.WriteLine(string.Format("\t{0}", initializer)));
			Trace.WriteLine(string.Empty);
		}

		#endregion
	}
}
