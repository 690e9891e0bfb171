/*
 * Reads the member name from a lambda; a body that isn't a member access throws
 * InvalidCastException.
 */
using System.Linq.Expressions;

namespace Enterprise.Common.LiteContainer.Internal
{
	public static class LiteContainerUtilities
	{
		public static string GetMemberName( this LambdaExpression lambdaExpression )
		{
			return ( ( MemberExpression )lambdaExpression.Body ).Member.Name;
		}
	}
}
