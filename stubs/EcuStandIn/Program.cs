// Stand-in for the engine's ECU at the other end of the serial link. It reads one-letter
// commands on standard input and answers each on standard output as the ECU does: 0x06, then
// the raw value, two bytes (high, low) for R and O and one byte for the others.
// Arguments give the raw values: LETTER=VALUE, or LETTER=FIRST/VALUE to answer with the first
// byte FIRST instead of 0x06. A command given no value gets no answer. Each command read is
// written to standard error, so a log shows what the program asked.
using System;
using System.Collections.Generic;

namespace EcuStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            var replies = new Dictionary<int, byte[]>();
            foreach (string arg in args)
            {
                string[] parts = arg.Split('=', '/');
                byte first = parts.Length == 3 ? byte.Parse(parts[1]) : (byte)0x06;
                int value = int.Parse(parts[parts.Length - 1]);
                replies[arg[0]] = arg[0] == 'R' || arg[0] == 'O'
                    ? new[] { first, (byte)(value >> 8), (byte)value }
                    : new[] { first, (byte)value };
            }
            var input = Console.OpenStandardInput();
            var output = Console.OpenStandardOutput();
            int command;
            while ((command = input.ReadByte()) >= 0)
            {
                Console.Error.Write((char)command);
                byte[] reply;
                if (replies.TryGetValue(command, out reply))
                {
                    output.Write(reply, 0, reply.Length);
                    output.Flush();
                }
            }
        }
    }
}
