// The stand-in device's program: `--data <dir>` (default ./.device), then one command a line from standard input.
using System;

namespace Lanmetix.Device
{
    static class Program
    {
        static void Main(string[] args)
        {
            int i = Array.IndexOf(args, "--data");
            var device = new Device(i >= 0 && i + 1 < args.Length ? args[i + 1] : ".device", Console.Out);
            for (string line; (line = Console.ReadLine()) != null;)
                if (line.Trim() != "")
                    device.Run(line);
        }
    }
}
