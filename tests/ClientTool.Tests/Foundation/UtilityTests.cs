using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Security;
using Xunit;

namespace ClientTool.Tests.Foundation
{
    public class UtilityTests
    {
        // A 4-digit key comes first, then 4 hex digits a character; Decode undoes Encode.
        [Theory]
        [InlineData("password")]
        [InlineData("パスワード1")]
        public void EncryptionRoundTrips(string text)
        {
            string cipher = BasicEncryption.Encode(text);
            Assert.Equal(4 + 4 * text.Length, cipher.Length);
            Assert.Equal(text, BasicEncryption.Decode(cipher));
        }

        // Each address counts for the families whose syntax it meets; a zone index counts for none.
        [Theory]
        [InlineData("192.168.0.1", true, false)]
        [InlineData("256.1.1.1", false, false)]
        [InlineData("::1", false, true)]
        [InlineData("0:0:0:0:0:ffff:192.168.0.1", false, true)]
        [InlineData("fe80::1%3", false, false)]
        public void AddressCheckTellsTheFamily(string value, bool v4, bool v6)
        {
            var check = new CIPAddressCheck(value);
            Assert.Equal(v4, check.Ipv4Match);
            Assert.Equal(v6, check.Ipv6Match);
        }

        private enum Unlisted { Value }

        // A value that the string table does not hold reads as its key, not null.
        [Fact]
        public void EnumWithoutAnEntryReadsAsItsKey()
        {
            Assert.Equal("Unlisted_Value", EnumUtility.GetString(Unlisted.Value));
        }

        // Whitespace splits every time, so two spaces give an empty token.
        [Fact]
        public void TokenizerKeepsEmptyTokens()
        {
            var tokens = new StringTokenizer("a  b");
            var list = new List<string>();
            while (tokens.HasMoreTokens())
            {
                list.Add(tokens.NextToken());
            }
            Assert.Equal(new[] { "a", "", "b" }, list);
        }
    }
}
