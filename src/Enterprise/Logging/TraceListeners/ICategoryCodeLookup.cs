namespace Enterprise.Logging.TraceListeners
{
	
	/// <summary>
	/// Lookups up the code of category by its name.
	/// </summary>
	public interface ICategoryCodeLookup
	{
		/// <summary>
		/// Gets the numeric code of the category.
		/// </summary>
		/// <param name="categoryName">Name of the category.</param>
		/// <returns>Code of the category.</returns>
		short GetCategoryCode(string categoryName);
	}
}
