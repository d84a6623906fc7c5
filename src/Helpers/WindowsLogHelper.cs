/*
 * Writes entries to the Windows Application event log under the Mellelix source. Both LogEvent
 * overloads end in SaveEventLog, which joins the title, a blank line and the description into one
 * message and maps the project's severity enum onto EventLogEntryType. The exception overload uses
 * the outermost message as title and builds the description from the whole inner-exception chain.
 */
using System;
using System.Diagnostics;

namespace Mellelix.CommonUtilities.Helpers
{
    public class WindowsLogHelper
    {
        private const string WinEventSource = "Mellelix";
        private const string WinEventLog = "Application";

        public static void LogEvent(EventLogEntryTypeMellelix level, EventCategory category, string title, string description)
        {
            SaveEventLog(level, category, title, description);
        }

        public static void LogEvent(Exception ex, EventCategory category)
        {
            string description = BuildDescription(ex);

            SaveEventLog(EventLogEntryTypeMellelix.Error, category, ex.Message, description);
        }

        #region Private Methods

        private static string BuildDescription(Exception ex)
        {
            string description = string.Empty;

            // Walks from the outermost exception inward, appending message, source and stack trace
            // for each, so the root cause comes last.
            while (ex != null)
            {
                description += string.Format("\r\nMessage: {0}\r\n\r\nSource: {1}\r\n\r\nStackTrace: {2}\r\n", ex.Message, ex.Source, ex.StackTrace);
                ex = ex.InnerException;
            }

            return description;
        }

        private static void SaveEventLog(EventLogEntryTypeMellelix level, EventCategory category, string title, string description)
        {
            string msg = title + Environment.NewLine + Environment.NewLine + description;

            EventLog el = new EventLog();
            el.Source = WinEventSource;
            el.Log = WinEventLog;
            // Error is the fallback for any level value the switch does not list.
            EventLogEntryType entryType = EventLogEntryType.Error;

            switch (level)
            {
                case EventLogEntryTypeMellelix.Error:
                    entryType = EventLogEntryType.Error;
                    break;
                case EventLogEntryTypeMellelix.Warning:
                    entryType = EventLogEntryType.Warning;
                    break;
                case EventLogEntryTypeMellelix.Information:
                    entryType = EventLogEntryType.Information;
                    break;
                case EventLogEntryTypeMellelix.SuccessAudit:
                    entryType = EventLogEntryType.SuccessAudit;
                    break;
                case EventLogEntryTypeMellelix.FailureAudit:
                    entryType = EventLogEntryType.FailureAudit;
                    break;
            }

            // WriteEntry needs the Mellelix source registered for the Application log; if it is
            // missing, the call tries to register it, which requires administrative rights.
            el.WriteEntry(msg, entryType);
            el.Dispose();
        }

        #endregion
    }
}
