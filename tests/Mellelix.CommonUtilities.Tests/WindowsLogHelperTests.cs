/*
 * Writes entries through WindowsLogHelper's two LogEvent overloads and reads them back from the
 * Application event log to check their type, source and message text. Each title carries a fresh
 * Guid, so lookup by title finds only this run's entry even when older entries remain in the log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Mellelix.CommonUtilities.Helpers;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class WindowsLogHelperTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this setting is in place before each test
        /// runs.
        /// </summary>
        public WindowsLogHelperTests()
        {
            // Under Mono this variable selects a local file-backed event log store, kept here
            // under the temp folder.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Path.GetTempPath(), "MellelixTests", "EventLog"));
        }

        [Fact]
        public void EventIsWrittenWithItsTypeSourceAndMessage()
        {
            string title = "Backup finished " + Guid.NewGuid();

            WindowsLogHelper.LogEvent(EventLogEntryTypeMellelix.Warning, EventCategory.System, title, "Nightly backup");

            EventLogEntry entry = FindEntry(title);
            Assert.Equal(EventLogEntryType.Warning, entry.EntryType);
            Assert.Equal("Mellelix", entry.Source);
            // The expected message is the title, a blank line, then the body.
            Assert.Equal(title + Environment.NewLine + Environment.NewLine + "Nightly backup", entry.Message);
        }

        [Fact]
        public void ExceptionIsWrittenAsAnErrorWithItsInnerException()
        {
            string title = "Import failed " + Guid.NewGuid();

            // The exception overload should record an Error whose text includes both the outer and
            // the inner exception messages.
            WindowsLogHelper.LogEvent(new InvalidOperationException(title, new IOException("Disk full")), EventCategory.Import);

            EventLogEntry entry = FindEntry(title);
            Assert.Equal(EventLogEntryType.Error, entry.EntryType);
            Assert.Contains("Message: " + title, entry.Message);
            Assert.Contains("Message: Disk full", entry.Message);
        }

        private static EventLogEntry FindEntry(string title)
        {
            // Single fails the test if no entry, or more than one entry, starts with the title.
            return new EventLog("Application").Entries.Cast<EventLogEntry>().Single(e => e.Message.StartsWith(title));
        }
    }
}
