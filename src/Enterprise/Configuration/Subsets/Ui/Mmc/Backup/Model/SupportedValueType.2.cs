namespace Enterprise.Configuration.Subsets.Ui.Mmc.Backup.Model
{
	public enum SupportedValueType 
	{
		Integer,
		Decimal,
		Varchar,
		DateAndTime,
		DictionaryItem
	}
}
