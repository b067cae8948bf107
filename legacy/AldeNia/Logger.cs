using System;
using System.Linq;

namespace AldeNia
{
    /// <summary>
    /// Logger class. Writes data to console.
    /// </summary>
    static class Logger
    {
        /// <summary>
        /// Builds Log line from text using format.
        /// </summary>
        /// <param name="text">Text</param>
        /// <returns></returns>
        private static string BuildLine(string text)
        {
            return String.Format("{0}: {1}", DateTime.Now.ToLongTimeString(), text);
        }
        
        /// <summary>
        /// Writes log line
        /// </summary>
        /// <param name="text">Text</param>
        public static void WriteLog(string text)
        {
            // Each entry starts on a new line and leaves that line open, so AppendLog can add text
            // to it.
            Console.WriteLine();
            string s = BuildLine(text);
            Console.Write(s);
        }
        
        /// <summary>
        /// Writes '...' line
        /// </summary>
        /// <param name="text">text</param>
        public static void AppendLog(string text)
        {
            Console.Write(text);
        }
    }
}
