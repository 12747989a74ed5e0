using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FenvoMex.LoggingUtility.Enums;

namespace FenvoMex.LoggingUtility.ExceptionHandlingForms;

public static class ExceptionHandler
{
    /// <summary>
    /// The suite's log file, in the user's roaming application data folder.
    /// </summary>
    private static readonly string LogFile = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FenvoMex", "FenvoMex.log");

    /// <summary>
    /// Writes the exception to the log in a line labelled as an error, then shows its innermost
    /// message.
    /// </summary>
    public static void Show(Exception exception)
    {
        var label = typeof(LoggingType).GetField(nameof(LoggingType.Error)).GetCustomAttribute<DescriptionAttribute>().Description;
        Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
        File.AppendAllText(LogFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{label}] {exception}{Environment.NewLine}");
        MessageBox.Show(exception.GetBaseException().Message, label, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
