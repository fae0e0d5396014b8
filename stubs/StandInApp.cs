// Stand-in for ValidationApp.exe and SnakeEEG.exe, the programs that the launcher starts and that
// are not part of this project. Built under both names; it says which one was started, with which
// port, and ends.
using System;
using System.IO;
using System.Reflection;

namespace StandInApp
{
    static class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine(Path.GetFileName(Assembly.GetEntryAssembly().Location) + " started with port " + string.Join(" ", args));
        }
    }
}
