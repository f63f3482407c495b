/*
 * Prints a message, then counts from 1 up to counter on one console line, waiting ticks
 * milliseconds before each number.
 */
using System;
using System.Threading;

namespace HelpMethods
{
    public static class TimeHelp
    {
        public static void ShowTimer(string text, byte counter = 3, short ticks = 1000)
        {
            Console.WriteLine(text);
            for (int i = 1; i <= counter; i++)
            {
                Thread.Sleep(ticks);
                // The carriage return overwrites the previous number; with the defaults, "3..."
                // appears after about three seconds.
                Console.Write($"\r{i}...");
            }
            StringHelp.Br(2);
        }
    }
}
