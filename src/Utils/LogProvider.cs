using Serilog;
using System;
using System.Runtime.CompilerServices;

namespace Taldanor.Net.Utils
{
    /// <summary>
    /// Thin wrapper over the Serilog static logger. Every method swallows its own failures so
    /// logging never throws into the caller.
    /// </summary>
    public static class LogProvider
    {
        /// <summary>
        /// The placeholders are filled by position. Every call passes time, class, message, method
        /// and file in exactly this order.
        /// </summary>
        private const string LogMessage = "{EventTime}, {Class} || {Message} || {Method} || {File}";

        /// <summary>
        /// Must run before the other methods. Until then Log.Logger is Serilog's silent default and
        /// every entry is dropped. Sinks and levels come from the appSettings section.
        /// </summary>
        public static void CreateLogProvider()
        {
            Log.Logger = new LoggerConfiguration()
                .ReadFrom.AppSettings()
                .CreateLogger();
        }

        /// <summary>
        /// Debug Level
        /// </summary>
        /// <param name="className"></param>
        /// <param name="message"></param>
        /// <param name="methodName">methodName = "" it will allow the CallerMemberName to retrieve the correct caller method</param>
        /// <param name="file"></param>
        public static void Debug(string className, string message, [CallerMemberName] string methodName = "", [CallerFilePath] string file = "")
        {
            try
            {
                // The timestamp is UTC, day first, with milliseconds, and is passed as text rather
                // than as a DateTime.
                Log.Debug(LogMessage, DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss.fff"), className, message, methodName, file);
            }
            catch { /* Do Nothing, not affect the application */ }
        }

        /// <summary>
        /// Information Level
        /// </summary>
        /// <param name="className"></param>
        /// <param name="message"></param>
        /// <param name="methodName">methodName = "" it will allow the CallerMemberName to retrieve the correct caller method</param>
        /// <param name="file"></param>
        public static void Information(string className, string message, [CallerMemberName] string methodName = "", [CallerFilePath] string file = "")
        {
            try
            {
                Log.Information(LogMessage, DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss.fff"), className, message, methodName, file);
            }
            catch { /* Do Nothing, not affect the application */ }
        }

        /// <summary>
        /// Warning Level
        /// </summary>
        /// <param name="className"></param>
        /// <param name="message"></param>
        /// <param name="methodName">methodName = "" it will allow the CallerMemberName to retrieve the correct caller method</param>
        /// <param name="file"></param>
        public static void Warning(string className, string message, [CallerMemberName] string methodName = "", [CallerFilePath] string file = "")
        {
            try
            {
                Log.Warning(LogMessage, DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss.fff"), className, message, methodName, file);
            }
            catch { /* Do Nothing, not affect the application */ }
        }

        /// <summary>
        /// Error Level
        /// </summary>
        /// <param name="className"></param>
        /// <param name="message"></param>
        /// <param name="methodName">methodName = "" it will allow the CallerMemberName to retrieve the correct caller method</param>
        /// <param name="file"></param>
        public static void Error(string className, string message, [CallerMemberName] string methodName = "", [CallerFilePath] string file = "")
        {
            try
            {
                Log.Error(LogMessage, DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss.fff"), className, message, methodName, file);
            }
            catch { /* Do Nothing, not affect the application */ }
        }

        /// <summary>
        /// Error Level
        /// </summary>
        /// <param name="className"></param>
        /// <param name="exception"></param>
        /// <param name="methodName">methodName = "" it will allow the CallerMemberName to retrieve the correct caller method</param>
        /// <param name="file"></param>
        public static void Error(string className, Exception exception, [CallerMemberName] string methodName = "", [CallerFilePath] string file = "")
        {
            try
            {
                // Only the exception message is logged, not its stack trace or inner exceptions. A
                // null exception logs an empty message.
                Log.Error(LogMessage, DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss.fff"), className, exception?.Message, methodName, file);
            }
            catch { /* Do Nothing, not affect the application */ }
        }

        /// <summary>
        /// Error Level
        /// </summary>
        /// <param name="className"></param>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        /// <param name="methodName">methodName = "" it will allow the CallerMemberName to retrieve the correct caller method</param>
        /// <param name="file"></param>
        public static void Error(string className, string message, Exception exception, [CallerMemberName] string methodName = "", [CallerFilePath] string file = "")
        {
            try
            {
                // The message and the exception message share the single Message field.
                Log.Error(LogMessage, DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss.fff"), className, $"{message}. Exception: {exception?.Message}", methodName, file);
            }
            catch { /* Do Nothing, not affect the application */ }
        }
    }
}
