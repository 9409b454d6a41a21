// The start: does the host's part (scenes, frames, input) and reads commands from standard input.
using System;

namespace GamePlayer
{
    public static class Program
    {
        public static int Main(string[] args) => Player.Run(args, Console.In, Console.Out);
    }
}
