/*
 * Validation test subsets. The root and its part both range-check IntValue to 0 through 10 with a
 * default of 10, the top of the range, so 11 or -1 fails. The root also holds a single part, a
 * list of parts and a list of roots, so values can nest to any depth.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.UnitTests.Validation
{
	[FileStored]
	public interface IValidationTestSubset
	{
		[IntRangeValidator(LowerBound = 0, UpperBound = 10)]
		[DefaultPropertyValue(10)]
		int IntValue { get; set; }

		[DefaultPropertyValue(1000.0)]
		double DoubleValue { get; set; }

		[DefaultPropertyValue("Test")]
		string StringValue { get; set; }

		IList<double> DoubleList { get; set; }

		IList<IValidationSubsetPart> SubsetPartsList { get; set; }

		IValidationSubsetPart SubsetPart { get; set; }

		IList<IValidationTestSubset> TreeSubsets { get; set; }
	}

	public interface IValidationSubsetPart
	{
		[IntRangeValidator(LowerBound = 0, UpperBound = 10)]
		[DefaultPropertyValue(10)]
		int IntValue { get; set; }

		[DefaultPropertyValue(1000.0)]
		double DoubleValue { get; set; }

		[DefaultPropertyValue("Test")]
		string StringValue { get; set; }
	}
}
