/*
 * Checks the MAC address helpers against what NetworkInterface reports: every address is uppercase
 * hex pairs joined by colons, the list follows the interfaces' order one for one, and the single
 * address belongs to the first interface that is up.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using WindowsControlLibrary.Misc;
using Xunit;

namespace WindowsControlLibrary.Tests
{
    public class MacAddressTests
    {
        [Fact]
        public void GetAllMacAddresses_GivesEveryInterfaceInOrderAsColonSeparatedHexPairs()
        {
            var interfaces = NetworkInterface.GetAllNetworkInterfaces();

            var addresses = UniqueComputerInfo.GetAllMacAddresses();

            // The whole pattern is optional, so an interface without a hardware address may give
            // an empty string.
            Assert.All(addresses, address => Assert.Matches("^([0-9A-F]{2}(:[0-9A-F]{2})*)?$", address));
            Assert.Equal(interfaces.Select(nic => nic.GetPhysicalAddress().ToString()),
                addresses.Select(address => address.Replace(":", "")));
        }

        [Fact]
        public void GetMacAddress_GivesTheFirstUpInterfacesAddress()
        {
            var interfaces = NetworkInterface.GetAllNetworkInterfaces();
            var firstUp = Array.FindIndex(interfaces, nic => nic.OperationalStatus == OperationalStatus.Up);

            Assert.Equal(UniqueComputerInfo.GetAllMacAddresses()[firstUp], UniqueComputerInfo.GetMacAddress());
        }
    }
}
