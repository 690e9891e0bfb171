using System;
using Enterprise.Common;
using Xunit;

namespace Tests
{
    public class AdvancedGuardTest
    {
        [Fact]
        public void CheckValuesNotNullNamesTheFirstNullMember()
        {
            object present = new object(), missing = null;

            var error = Assert.Throws<ArgumentNullException>(() => AdvancedGuard.CheckValuesNotNull(new { present, missing }));

            Assert.Equal("missing", error.ParamName);
        }
    }
}
