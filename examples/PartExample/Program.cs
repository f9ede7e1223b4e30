// Uses 001_part as the tray program does: a window with an ActionButton that reports its clicks
// (it closes after the seconds given, 10 by default), then shows each dialog in turn and prints what
// its labels show: the data it is given, and its hidden texts as the numbers that j gives.
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Ave;

internal static class Program
{
  [STAThread]
  private static void Main( string[] args )
  {
    var form = new Form { Text = "ActionButton", ClientSize = new Size( 240, 90 ), StartPosition = FormStartPosition.Manual, Location = new Point( 0, 0 ) };
    var button = new ActionButton { Text = "Press me", Location = new Point( 65, 30 ) };
    int clicks = 0;
    button.BtnClick += ( sender, e ) => Console.WriteLine( "clicked ({0})", ++clicks );
    form.Controls.Add( button );
    var timer = new Timer { Interval = 1000 * ( args.Length > 0 ? int.Parse( args[ 0 ] ) : 10 ) };
    timer.Tick += ( sender, e ) => form.Close();
    form.Shown += ( sender, e ) => { Console.WriteLine( "window open" ); timer.Start(); };
    Application.Run( form );
    Console.WriteLine( "{0} clicks", clicks );

    Try( "ConfirmPromptForm", () => new ConfirmPromptForm( "definitions 2" ) );
    Try( "RiskAlertForm", () => new RiskAlertForm( new ApReporting( "<APEvent EventTypeEnum=\"2\" MonitorID=\"1\" RecommendScan=\"true\" EventDateTime=\"2026-12-13T10:00:00\">"
      + "<FileMonitor FilePath=\"/tmp/bad.exe\" KnownAsEnum=\"2\" ThreatID=\"4242\"/></APEvent>" ), null ) );
    Try( "ThreatDetailsForm", () => new ThreatDetailsForm( null, "scan", "detail text" ) );
    Try( "UpdateProgressForm", () => new UpdateProgressForm( null, false ) );
  }

  private static void Try( string name, Func<Form> open )
  {
    try
    {
      using ( Form dialog = open() )
      {
        dialog.Show();
        Application.DoEvents();
        Console.WriteLine( "{0}: opened, labels: {1}", name, string.Join( " | ", dialog.Controls.OfType<Label>().Select( label => label.Text ) ) );
        dialog.Close();
      }
    }
    catch ( Exception exception )
    {
      Console.WriteLine( "{0}: {1}: {2}", name, exception.GetType().Name, exception.Message );
    }
  }
}
