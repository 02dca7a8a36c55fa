/*
 * Checks that assigning a value of the wrong runtime type throws InvalidCastException and keeps
 * the old value.
 */
using System;
using Cynorix.Datatypes;
using Xunit;

namespace Cynorix.Tests
{
    public class DataValueTests
    {
        [Fact]
        public void ValueOfTheWrongTypeIsRejectedAndTheOldValueKept()
        {
            DataValue scalar = new IntValue(4);
            // 4L is a long, not the int that IntValue holds, so the assignment is refused.
            var e = Assert.Throws<InvalidCastException>(() => scalar.Value = 4L);
            Assert.IsType<InvalidCastException>(e.InnerException);
            Assert.Equal(4, scalar.Value);

            DataValue array = new StringArrayValue(new[] { "a" });
            e = Assert.Throws<InvalidCastException>(() => array.Value = new[] { 1 });
            Assert.IsType<InvalidCastException>(e.InnerException);
            Assert.Equal(new[] { "a" }, array.Value);

            scalar.Value = 5;
            Assert.Equal(5, scalar.Value);
        }
    }
}
