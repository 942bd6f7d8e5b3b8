/*
 * Runs PropertyValidator's checks on sample input and compares both the returned pass or fail and
 * the validator's Count, which grows by one for each failed call on the same instance.
 */
using TalviTec.PPSP.Framework;
using Xunit;

namespace ClientTool.Tests.Framework
{
    // Dialog input checks: each failed check counts one error for the message shown on OK.
    public class PropertyValidatorTests
    {
        /// <summary>
        /// Empty input and equal bounds pass. A reversed range, page 0, a doubled dash or comma, a
        /// trailing comma and letters fail. Numbers past int.MaxValue still pass this format check.
        /// </summary>
        [Theory]
        [InlineData("", true)]
        [InlineData("1-3,5", true)]
        [InlineData("3-3", true)]
        [InlineData("5-3", false)]
        [InlineData("2222222222-3333333333", true)]
        [InlineData("1-3-5", false)]
        [InlineData("0,1", false)]
        [InlineData("1,,2", false)]
        [InlineData("1,", false)]
        [InlineData("1a", false)]
        public void PageRangeFormat(string text, bool valid)
        {
            var validator = new PropertyValidator();
            Assert.Equal(valid, validator.ValidatePageRangeFormat(text, "msg"));
            Assert.Equal(valid ? 0 : 1, validator.Count);
        }

        [Fact]
        public void ChecksCountEachFailure()
        {
            var validator = new PropertyValidator();
            // Seven checks run on one validator: two pass and five fail (11 above the max of 10, 0
            // below 1, empty text, a slash, a multibyte character), so Count ends at 5.
            Assert.True(validator.ValidatePageRange("1-10", 10, "max"));
            Assert.False(validator.ValidatePageRange("2,11", 10, "max"));
            Assert.False(validator.ValidateRange(0, 1, 999, "range"));
            Assert.False(validator.ValidateMandatory("", "mandatory"));
            Assert.False(validator.ValidateProhibitCharacters("a/b", "/\\", "prohibit"));
            Assert.False(validator.ValidateMultiByteChar("aあ", "multibyte"));
            Assert.True(validator.ValidateUsableCharacters("abc", "abcdef", "usable"));
            Assert.Equal(5, validator.Count);
        }
    }
}
