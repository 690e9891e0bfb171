/*
 * Spring.Aop target source that is static and reports a fixed target type; GetTarget returns the
 * source itself, and ReleaseTarget does nothing.
 */
using System;
using Spring.Aop;

namespace Enterprise.Common.Services
{
	public sealed class SurrogateStaticTargetSource : ITargetSource
	{
		public SurrogateStaticTargetSource(Type type)
		{
			TargetType = Guard.GetNotNull(type, "type");
		}

		public Type TargetType
		{
			get;
			private set;
		}

		public bool IsStatic
		{
			get
			{
				return true;
			}
		}

		public object GetTarget()
		{
			return this;
		}

		public void ReleaseTarget(object target)
		{
		}
	}
}
