/*
 * Parses an opcode, status and sub-chunk from the arguments and prints the matching
 * FirmwareUpdateStateMsg constant names and the masked sub-chunk.
 */
#:project ../src/NortaRia.csproj
using System.Globalization;
using NortaRia;

// Usage: dotnet run example/Example.cs -- OPCODE STATUS SUBCHUNK (opcode and sub-chunk in hex)
byte opcode = byte.Parse(args[0], NumberStyles.HexNumber);
int status = int.Parse(args[1]);
int subChunk = int.Parse(args[2], NumberStyles.HexNumber);

// Equals compares boxed types too, so opcode must stay a byte and status an int to match the
// constants' raw values.
string Name(string prefix, object value, string unknown) =>
    typeof(FirmwareUpdateStateMsg).GetFields()
        .FirstOrDefault(f => f.Name.StartsWith(prefix) && Equals(f.GetRawConstantValue(), value))?.Name ?? unknown;

Console.WriteLine($"{Name("RMS_OPCODE_", opcode, $"unknown opcode 0x{opcode:X2}")}, " +
    $"{Name("FWU_", status, $"unknown status {status}")}, " +
    $"{subChunk & FirmwareUpdateStateMsg.SUB_CHUNK_INITIAL_MASK}");
