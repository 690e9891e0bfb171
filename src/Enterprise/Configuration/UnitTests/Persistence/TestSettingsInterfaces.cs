/*
 * Settings shapes for persistence tests. ITestSubset extends the FileStored ITestSubsetBase and
 * mixes scalars that have declared defaults with an enum, nested subsets, a recursive list, a
 * struct list, and list, collection and enumerable forms of ISubsetPart1. ISubsetPart1 nests
 * ISubsetPart2, which repeats the same three defaults.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.UnitTests.Persistence
{
	public interface ISubsetPart1
	{
		[DefaultPropertyValue(100)]
		int IntValue { get; set; }

		[DefaultPropertyValue(1000.0)]
		double DoubleValue { get; set; }

		[DefaultPropertyValue("Test")]
		string StringValue { get; set; }

		ISubsetPart2 Subset { get; set; }
	}

	public interface ISubsetPart2
	{
		[DefaultPropertyValue(100)]
		int IntValue { get; set; }

		[DefaultPropertyValue(1000.0)]
		double DoubleValue { get; set; }

		[DefaultPropertyValue("Test")]
		string StringValue { get; set; }
	}

	public interface ITestStructSubset
	{
        TestStruct Struct { get; set; }
	}

    [FileStored]
    public interface ITestSubsetBase
    {
        [DefaultPropertyValue(100)]
        int BaseIntValue { get; set; }

        ISubsetPart1 Subset { get; set; }
    }

	[FileStored]
    public interface ITestSubset: ITestSubsetBase
	{
		IList<ITestSubset> TestSubsets { get; set; }
		
		[DefaultPropertyValue(100)]
		int IntValue { get; set; }

		[DefaultPropertyValue(1000.0)]
		double DoubleValue { get; set; }

		[DefaultPropertyValue("Test")]
		string StringValue { get; set; }

		State State { get; set; }

		IList<double> DoubleList { get; set; }

		IList<ISubsetPart1> SubsetPartsList { get; set; }
		IList<OptionStruct> Structs { get; set; }
		ICollection<ISubsetPart1> PartCollection { get; set; }
		IEnumerable<ISubsetPart1> PartEnumerable { get; set; }
	}

	/// <summary>
	/// Inherits ITestSubsetBase both directly and through ITestSubset, and hides IntValue with new
	/// so that it declares 5000 instead of 100; the inherited IntValue stays reachable through an
	/// ITestSubset reference.
	/// </summary>
	public interface ITestSubsetChild: ITestSubset, ITestSubsetBase
	{
		[DefaultPropertyValue(5000)]
		new int IntValue { get; set; }
	}

    public enum State
    {
        On,
        Off
    }
}
