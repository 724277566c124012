/*
 * Nests a private data holder in the form that pairs a label with a timestamp and an enabled flag.
 */
using System;
using System.Management;
using System.Windows.Forms;
using EOLManagerLibrary;

public sealed partial class LoggerConfigurationForm : Form, IFormLoggerConfiguration
{
    private sealed class LogItem
    {
        public string Label;
        public DateTime Timestamp;
        /// <summary>
        /// Starts false until assigned.
        /// </summary>
        public bool IsEnabled;
    }
}
