using System;
using System.IO;
using System.Text;

namespace HelperClass
{
  /// <summary>
  /// The program's log: every line is kept for a bug report (LogText) and appended to log.txt in
  /// the application's data folder.
  /// </summary>
  public static class Logger
  {
    private static readonly StringBuilder Lines = new StringBuilder();

    public static string LogText
    {
      get { lock ( Lines ) return Lines.ToString(); }
    }

    public static void AppendLine( string message, string context, bool isError )
    {
      string line = string.Format( "{0:yyyy-MM-dd HH:mm:ss} {1} {2}: {3}", DateTime.Now, isError ? "ERROR" : "INFO", context, message );
      lock ( Lines )
      {
        Lines.AppendLine( line );
        try
        {
          File.AppendAllText( Path.Combine( Helper.AppData, "log.txt" ), line + Environment.NewLine );
        }
        catch ( Exception )
        {
        }
      }
    }
  }
}
