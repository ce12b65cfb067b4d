/*
 * Writes log messages to the console, each on its own line prefixed by its level tag.
 */
using System;

namespace BrilaLix.hyperDroid.Common
{
    public class Logger
    {
        public static void Debug(string message)
        {
            Console.WriteLine("DEBUG " + message);
        }

        public static void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public static void Print(string message)
        {
            Console.WriteLine("PRINT " + message);
        }

        /// <summary>
        /// The tests treat any "ERROR" text in captured console output as a failed Run.
        /// </summary>
        public static void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }
    }
}
