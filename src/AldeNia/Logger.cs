/*
 * Writes coloured, timestamped status lines to the console and copies them to a log file when
 * their type is enabled. Initialize must run first: it sets the width that WriteDashLine uses and
 * the level letters that Output checks, and nothing else assigns them. WriteLog starts a new
 * timestamped line and also puts the text in the window title, while AppendLog continues the
 * current line as is.
 */
using System;
using EConnectors;

namespace AldeNia
{
    static class Logger
    {
        #region Variables

        private static int WindowSize { get; set; }
        private static string ErrorLevel { get; set; }
        private static string LogFile { get; set; }

        #endregion
        #region Enums
        
        public enum MessageType
        {
            Info,
            Warning,
            Error,
            Line,
            Success,
            Attention
        }
        public enum LineChars
        {
            /// <summary>
            /// Members carry the character code itself, though WriteDashLine still maps each one
            /// explicitly and falls back to '-'.
            /// </summary>
            Upper = '=',
            Lower = '-'
        }
        #endregion
        #region Public Methods
        public static void WriteDashLine(LineChars lineChar, MessageType mt = MessageType.Line)
        {
            char @char = '-';
            switch (lineChar)
            {
                case LineChars.Lower:
                    @char = '-';
                    break;
                case LineChars.Upper:
                    @char = '=';
                    break;
            }

            // The rule is 11 characters shorter than the window: a width of 120 gives 109
            // characters, and a width below 11 makes PadRight throw ArgumentOutOfRangeException.
            WriteLog("".PadRight(WindowSize - 11, @char), mt);
        }

        public static void Initialize(int windowSize, string errorLevel, string logFile)
        {
            WindowSize = windowSize;
            ErrorLevel = errorLevel;
            LogFile = logFile;
            Console.SetWindowSize(WindowSize, 50);
        }
        public static void WriteLog(string text, MessageType mt = MessageType.Info)
        {
            Console.Title = text;
            Console.ForegroundColor = GetColor(mt);
            String txt = "\n" + BuildLine(text);
            Output(txt, mt);
        }
        public static void AppendLog(string text, MessageType mt = MessageType.Info)
        {
            Console.ForegroundColor = GetColor(mt);
            Output(text, mt);
        }
        #endregion
        #region Private Methods

        private static string BuildLine(string text)
        {
            return String.Format("{0}: {1}", DateTime.Now.ToLongTimeString(), text);
        }
        private static ConsoleColor GetColor(MessageType mt)
        {
            ConsoleColor color = ConsoleColor.White;
            switch (mt)
            {
                case MessageType.Error:
                    color = ConsoleColor.Red;
                    break;
                case MessageType.Info:
                    color = ConsoleColor.White;
                    break;
                case MessageType.Line:
                    color = ConsoleColor.Gray;
                    break;
                case MessageType.Warning:
                    color = ConsoleColor.Yellow;
                    break;
                case MessageType.Success:
                    color = ConsoleColor.Green;
                    break;
                case MessageType.Attention:
                    color = ConsoleColor.Cyan;
                    break;
            }
            return color;
        }
        private static void Output(string text, MessageType mt)
        {
            Console.Write(text);
            // The file filter uses the first letter of the lowercased type name: Info i, Warning
            // w, Error e, Line l, Success s, Attention a. An ErrorLevel of "ew" therefore files
            // only errors and warnings, while every message still reaches the console.
            string typeLetter = mt.ToString().ToLower().Substring(0, 1);
            if (ErrorLevel.Contains(typeLetter))
            {
                ExtensionMethods.WriteToFile(text, LogFile);
            }
        }
        /// <summary>
        /// Restores the default foreground colour so the console is not left in the colour of the
        /// last message.
        /// </summary>
        public static void Finalize() {
            Console.ForegroundColor = ConsoleColor.White;
        }
        #endregion

    }
}
