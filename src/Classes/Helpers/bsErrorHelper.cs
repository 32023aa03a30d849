namespace SybeFen.Classes.Helpers
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    internal static class bsErrorHelper
    {
        private static object m_objLocker = new object();

        /// <summary>
        /// Displays an error box on screen or a warning or an informational message box.
        /// </summary>
        /// <param name="strErrorResource">String to be displayed in the box.</param>
        /// <param name="objErrorLevel">Error level to determine the box type.</param>
        /// <param name="ex">Optional exception to be displayed.</param>
        /// <param name="n1">Optional variable 1 for placeholder substitution.</param>
        /// <param name="n2">Optional variable 2 for placeholder substitution.</param>
        /// <param name="n3">Optional variable 3 for placeholder substitution.</param>
        /// <param name="n4">Optional variable 4 for placeholder substitution.</param>
        /// <param name="n5">Optional variable 5 for placeholder substitution.</param>
        public static void DisplayError(string strErrorResource, ErrorLevel objErrorLevel, Exception ex = null, object n1 = null, object n2 = null, object n3 = null, object n4 = null, object n5 = null)
        {
            try
            {
                string errorMessage = strErrorResource;
                // Line breaks are expanded before the placeholders are filled, so a "[crlf]"
                // inside an n-value stays as literal text. A null strErrorResource throws here;
                // the catch below swallows it, so no box is shown and ex is not logged.
                errorMessage = errorMessage.ToString(CultureInfo.InvariantCulture).Replace("[crlf]", Environment.NewLine);
                // A null argument leaves its placeholder, such as "[n1]", in the message
                // unchanged.
                if (n1 != null)
                {
                    errorMessage = errorMessage.ToString(CultureInfo.InvariantCulture).Replace("[n1]", n1.ToString());
                }

                if (n2 != null)
                {
                    errorMessage = errorMessage.ToString(CultureInfo.InvariantCulture).Replace("[n2]", n2.ToString());
                }

                if (n3 != null)
                {
                    errorMessage = errorMessage.ToString(CultureInfo.InvariantCulture).Replace("[n3]", n3.ToString());
                }

                if (n4 != null)
                {
                    errorMessage = errorMessage.ToString(CultureInfo.InvariantCulture).Replace("[n4]", n4.ToString());
                }

                if (n5 != null)
                {
                    errorMessage = errorMessage.ToString(CultureInfo.InvariantCulture).Replace("[n5]", n5.ToString());
                }

                // A value outside these three shows no box, but the exception is still logged.
                switch (objErrorLevel)
                {
                    case ErrorLevel.Information:
                        MessageBox.Show(errorMessage, "DriveScan - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case ErrorLevel.Warning:
                        MessageBox.Show(errorMessage, "DriveScan - Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case ErrorLevel.Error:
                        MessageBox.Show(errorMessage, "DriveScan - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }

                // MessageBox.Show blocks until the user closes the box, so the exception is logged
                // only after that.
                if (ex != null)
                {
                    LogError(ex);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Logs an error with the timestamp.
        /// </summary>
        /// <param name="ex">Exception to be logged.</param>
        public static void LogError(Exception ex)
        {
            // Serialises writers so concurrent entries are not interleaved in the shared log file.
            lock (m_objLocker)
            {
                // Any failure, including a null ex, is swallowed so that logging never throws to
                // the caller.
                try
                {
                    // The invariant culture gives the same timestamp format whatever the user's
                    // locale.
                    string logMessage = DateTime.Now.ToString(CultureInfo.InvariantCulture) + "," + ex.Message + "," + ex.StackTrace;
                    string logFile = bsUtilities.GetApplicationDataPath() + "\\" + "errorlog.txt";

                    // The first entry has no separator. Each later entry is preceded by a dashed
                    // line, which marks entry boundaries because a stack trace spans several
                    // lines.
                    if (!File.Exists(logFile))
                    {
                        using (StreamWriter sw = File.CreateText(logFile))
                        {
                            sw.WriteLine(logMessage);
                        }
                    }
                    else
                    {
                        using (StreamWriter sw = File.AppendText(logFile))
                        {
                            sw.WriteLine("-----------------------------------------------------------------------------------------");
                            sw.WriteLine(logMessage);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets alert type used for the error (coloured error icon).
        /// </summary>
        public enum ErrorLevel
        {
            Information = 0,
            Warning = 1,
            Error = 2
        }
    }
}
