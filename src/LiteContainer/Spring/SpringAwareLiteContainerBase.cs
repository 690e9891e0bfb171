using Enterprise.Common.LiteContainer;

namespace LiteContainer.Spring
{
	/// <summary>
	/// Base for container setup classes declared as singletons in a Spring context: creating them
	/// registers their providers in the lite container.
	/// </summary>
	public abstract class SpringAwareLiteContainerBase : LiteContainerBase
	{
		protected SpringAwareLiteContainerBase( ILiteContainerContentManager container )
			: base( container )
		{
		}
	}
}
