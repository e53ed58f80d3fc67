/*
 * Checks that the PC identifier is the uppercase SHA-256 hex of the processor id, board serial
 * number and MAC address joined, with the hardware values read from a temporary file that
 * WMI_REPOSITORY names. Each test writes that file through UseRepository before calling into
 * UniqueComputerInfo, and Dispose clears the variable and deletes the file afterwards.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using WindowsControlLibrary.Misc;
using Xunit;

namespace WindowsControlLibrary.Tests
{
    // Every test that sets WMI_REPOSITORY stays in this class, since test classes run in parallel.
    public class PcIdentifierTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own empty temporary file.
        /// </summary>
        private readonly string repository = Path.GetTempFileName();

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", null);
            File.Delete(repository);
        }

        private void UseRepository(string contents)
        {
            File.WriteAllText(repository, contents);
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", repository);
        }

        [Theory]
        [InlineData("[Win32_Processor]\nProcessorId=CPU1\n[Win32_BaseBoard]\nSerialNumber=BOARD1\n", "CPU1BOARD1")]
        // With several processor instances, the last one's id is used.
        [InlineData("[Win32_Processor]\nProcessorId=CPU1\n[Win32_Processor]\nProcessorId=CPU2\n"
            + "[Win32_BaseBoard]\nSerialNumber=BOARD1\n", "CPU2BOARD1")]
        public void GetPcIdentifier_HashesProcessorIdSerialAndMacAddress(string contents, string hardware)
        {
            UseRepository(contents);
            var input = hardware + UniqueComputerInfo.GetMacAddress();

            Assert.Equal(Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input))),
                new UniqueComputerInfo().GetPcIdentifier());
        }

        [Fact]
        public void GetPcIdentifier_ThrowsWhenTheBoardHasNoSerialNumber()
        {
            // The board section sets Product but no SerialNumber, so that property's value is
            // null.
            UseRepository("[Win32_Processor]\nProcessorId=CPU1\n[Win32_BaseBoard]\nProduct=BOARD\n");

            Assert.Throws<NullReferenceException>(() => new UniqueComputerInfo().GetPcIdentifier());
        }
    }
}
