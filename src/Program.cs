using System;
using TestWin11.Models;

namespace TestWin11
{
    public static class Program
    {
        /// <summary>
        /// Takes a vendor and a model, and prints whether the CPU table holds them.
        /// Returns 2 with a usage line unless given exactly two non-empty arguments.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 2 || string.IsNullOrEmpty(args[0]) || string.IsNullOrEmpty(args[1]))
            {
                Console.Error.WriteLine("usage: TestWin11 <vendor> <model>");
                return 2;
            }
            string answer = CPU.IsSupported(args[0], args[1]) ? "supported" : "not supported";
            Console.WriteLine($"{args[0]} {args[1]}: {answer}");
            return 0;
        }
    }
}
