/*
 * Prints the first MAC address, every MAC address, and the PC identifier.
 */
using System;
using WindowsControlLibrary.Misc;

Console.WriteLine(UniqueComputerInfo.GetMacAddress());
Console.WriteLine(string.Join(", ", UniqueComputerInfo.GetAllMacAddresses()));
Console.WriteLine(new UniqueComputerInfo().GetPcIdentifier());
