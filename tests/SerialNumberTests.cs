using System.Diagnostics;
using Xunit;

namespace Common.Tests
{
    public class SerialNumberTests
    {
        // Runs in a network namespace of its own (see README): only lo exists at first.
        [Fact]
        public void GetMacAddressReadsFirstEthernetAdapter()
        {
            // Loopback alone yields an empty string.
            Assert.Equal(string.Empty, SerialNumber.GetMacAddress());
            // A fixed bridge address makes the expected result known, with its colons dropped.
            Process.Start("ip", "link add test0 address 02:00:00:00:00:01 type bridge").WaitForExit();
            Assert.Equal("020000000001", SerialNumber.GetMacAddress());
        }
    }
}
