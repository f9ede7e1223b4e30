// Uses Ave as a caller does, against the engine (its stand-in here): test the service, show the
// protection state, change and save the scanner options, run a quick scan of a folder and read
// its results, list the scan history.
using System;
using Ave;
using Interop.NorveLin;

internal static class Program
{
  private static int Main( string[] args )
  {
    string reason;
    if ( !ComMethods.TestService( out reason ) )
    {
      Console.WriteLine( "service not reachable: {0}", reason );
      return 1;
    }
    var com = new ComMethods();
    Console.WriteLine( "protection: {0}, {1}", com.StateToStr( com.ApState ), com.StatusToStr( com.ApStatus ) );

    var options = new ScannerOptions( com );
    string folder = args.Length > 0 ? args[ 0 ] : Environment.CurrentDirectory;
    if ( !options.QuickSettings.FolderExists( folder ) )
      options.QuickSettings.AddFolder( folder );
    options.Save();
    Console.WriteLine( "quick scan folders: {0}", string.Join( ", ", new ScannerOptions( com ).QuickSettings.ScanFolders ) );

    com.Scan( SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeQuick );
    var results = new ScanResults( com );
    Console.WriteLine( "scan {0}: {1} items scanned, {2} threats, took {3}", results.ScanType, results.ScannedTotal, results.Threats.Count, results.ShortDurationStr );
    foreach ( var threat in results.Threats )
      Console.WriteLine( "  {0} ({1}): {2}", threat.Name, threat.LevelStr, threat.Traces[ 0 ].PathS );

    var history = new ServiceHistory( com );
    Console.WriteLine( "history: {0} scans, {1} items scanned in all", history.ServiceHistoryFiles.Count, history.CountAllFilesScaned );
    return 0;
  }
}
