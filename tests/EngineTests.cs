/*
 * Drives the Ave configuration, scan, history, statistics and risk classes through ComMethods and
 * the Interop.NorveLin engine types. ENGINE_FOLDER points at a new temporary folder for each test,
 * so the files each test reads and writes belong to that test alone. The "Engine" collection runs
 * these tests one at a time because environment variables are shared by the whole process. Most
 * tests load an object, change it, Save, and load a fresh one to compare. Others copy sample files
 * into engine subfolders, and the last one calls InstCtrl.Program's private timer handler through
 * reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Ave;
using Interop.NorveLin;
using Xunit;

namespace Tests
{
  /// <summary>
  /// Ave through the engine's stand-in (stubs/Engine), reached as the program reaches it: new
  /// SB*Class() in ComMethods. Each test has an application folder of its own.
  /// </summary>
  [Collection( "Engine" )]
  public class EngineTests
  {
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own folder name.
    /// </summary>
    private readonly string _folder = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() );
    private readonly ComMethods _com;

    public EngineTests()
    {
      // Set before ComMethods is created, so the engine objects it makes work in this test's
      // folder.
      Environment.SetEnvironmentVariable( "ENGINE_FOLDER", Directory.CreateDirectory( _folder ).FullName );
      _com = new ComMethods();
    }

    /// <summary>
    /// Copies a tests/data sample into a subfolder of the engine folder under a new name, creating
    /// the subfolder if needed, and returns the new path.
    /// </summary>
    private string Put( string folder, string dataFile, string name )
    {
      string path = Path.Combine( Directory.CreateDirectory( Path.Combine( _folder, folder ) ).FullName, name );
      File.Copy( AveFileTests.Data( dataFile ), path );
      return path;
    }

    [Fact]
    public void ServiceAndProtectionStates()
    {
      string reason;
      Assert.True( ComMethods.TestService( out reason ) );
      Assert.Equal( "", reason );
      Assert.Equal( SBScanControl_StateEnum.SBScanControl_StateIdle, _com.ScannerState );
      Assert.Equal( "Enabled", _com.StateToStr( _com.ApState ) );
      Assert.Equal( "OK", _com.StatusToStr( _com.ApStatus ) );
      // Both a driver-error bit and an Outlook-enabled bit are mapped to text; the error bit reads
      // as "Error".
      Assert.Equal( "Error", _com.EstateToStr( SBEmailAV_StateEnum.SBEmailAV_StateTDIDriverErrorBit ) );
      Assert.Equal( "Enabled", _com.EstateToStr( SBEmailAV_StateEnum.SBEmailAV_StateOutlookEnabledBit ) );

      var protection = new ApConfig( _com ) { Enabled = false };
      protection.Save();
      Assert.Equal( "Disabled", _com.StateToStr( _com.ApState ) );
      // A value outside the enum throws ArgumentOutOfRangeException instead of returning text.
      Assert.Throws<ArgumentOutOfRangeException>( () => _com.StateToStr( (SBActiveProtection_StateEnum)9 ) );
    }

    [Fact]
    public void UnreachableServiceIsReportedWithItsReason()
    {
      string assembly = Environment.GetEnvironmentVariable( "ENGINE_ASSEMBLY" );
      // Without ENGINE_ASSEMBLY, creating engine objects fails with COMException; the finally
      // block restores the value for later tests in the collection.
      Environment.SetEnvironmentVariable( "ENGINE_ASSEMBLY", null );
      try
      {
        string reason;
        var tried = System.Diagnostics.Stopwatch.StartNew();
        Assert.False( ComMethods.TestService( out reason ) );
        // TestService takes at least 1400 ms before it reports failure, and its reason is the
        // COMException message.
        Assert.True( tried.ElapsedMilliseconds >= 1400 );
        var error = Assert.Throws<System.Runtime.InteropServices.COMException>( () => new SBServiceClass() );
        Assert.Equal( error.Message, reason );
      }
      finally
      {
        Environment.SetEnvironmentVariable( "ENGINE_ASSEMBLY", assembly );
      }
    }

    [Fact]
    public void ConfigurationsAreLoadedChangedAndSavedBack()
    {
      var protection = new ApConfig( _com );
      Assert.True( protection.SuccessfullyParsed );
      // Monitors are looked up by id; an id with no monitor (9 below) gives null.
      protection.GetMonitor( 2 ).ActionEnum = 4;
      protection.Extensions.Add( new ApExtension( "scr", 1, true ) );
      protection.Save();
      var protectionBack = new ApConfig( _com );
      Assert.Equal( 4, protectionBack.GetMonitor( 2 ).ActionEnum );
      Assert.Null( protectionBack.GetMonitor( 9 ) );
      // Extensions keep their order after the round trip, with the added one at the end.
      Assert.Equal( new[] { "exe", "scr" }, protectionBack.Extensions.Select( e => e.Extension ) );

      var email = new EmailConfig( _com ) { MaxAttachmentSizeMB = 25, UndeliveredSubjectPrefix = "[Virus & \"Spam\"]" };
      email.Monitors[ 0 ].Port = 995;
      email.Save();
      var emailBack = new EmailConfig( _com );
      Assert.Equal( 25, emailBack.MaxAttachmentSizeMB );
      Assert.Equal( 995, emailBack.Monitors[ 0 ].Port );
      Assert.Equal( "[Virus & \"Spam\"]", emailBack.UndeliveredSubjectPrefix );

      var scanner = new ScannerOptions( _com ) { DaysToKeepQuarantinedItems = 90 };
      scanner.Schedules[ 0 ].Disable();
      scanner.IgnoredThreats.Add( new IgnoredThreat( 0, 4242, "2026-12-01T10:00:00" ) );
      scanner.DeepSettings.AddFolder( "/srv/R&D" );
      scanner.Save();
      var scannerBack = new ScannerOptions( _com );
      Assert.Equal( 90, scannerBack.DaysToKeepQuarantinedItems );
      Assert.False( scannerBack.Schedules[ 0 ].Enabled );
      Assert.Equal( 4242, Assert.Single( scannerBack.IgnoredThreats ).Id );
      Assert.True( scannerBack.DeepSettings.FolderExists( "/srv/R&D" ) );
      // Settings is expected to hold four entries after the reload.
      Assert.Equal( 4, scannerBack.Settings.Count );

      var updates = new ThreatUpdates( _com ) { UpdateInterval = 6 };
      updates.SpursConfiguration.BaseURL = "file:///srv/definitions";
      updates.Save();
      var updatesBack = new ThreatUpdates( _com );
      Assert.Equal( 6, updatesBack.UpdateInterval );
      Assert.Equal( "file:///srv/definitions", updatesBack.SpursConfiguration.BaseURL );

      // The apostrophe, ampersand and angle brackets check that the saved XML escapes these values
      // and that reading unescapes them.
      var service = new ServiceOptions( _com ) { ProxyEnabled = true, Address = "proxy.local", UserName = "O'Brien", Password = "salt & <pepper>" };
      service.Save();
      var serviceBack = new ServiceOptions( _com );
      Assert.True( serviceBack.ProxyEnabled );
      Assert.Equal( "proxy.local", serviceBack.Address );
      Assert.Equal( new[] { "O'Brien", "salt & <pepper>" }, new[] { serviceBack.UserName, serviceBack.Password } );
      // RoloverSizeMb is not set by this test yet reads back as 10.
      Assert.Equal( 10, serviceBack.RoloverSizeMb );
    }

    [Fact]
    public void ConfigurationThatDoesNotParse()
    {
      // The two broken files fail in different ways: a cut-off APConfig leaves SuccessfullyParsed
      // false, while a ServiceConfig with another root element makes ServiceOptions throw.
      File.WriteAllText( Path.Combine( _folder, "APConfig.xml" ), "<APConfig Enabled=\"true\"" );
      File.WriteAllText( Path.Combine( _folder, "ServiceConfig.xml" ), "<Other/>" );
      Assert.False( new ApConfig( _com ).SuccessfullyParsed );
      Assert.ThrowsAny<Exception>( () => new ServiceOptions( _com ) );
    }

    [Fact]
    public void ScanWritesResultsThatAreReadBackAndCounted()
    {
      string target = Directory.CreateDirectory( Path.Combine( _folder, "target" ) ).FullName;
      // The engine reports this content as threat 4242, while clean.txt raises nothing.
      File.WriteAllText( Path.Combine( target, "sample.txt" ), "SECURITY-STANDIN-TEST-THREAT\n" );
      File.WriteAllText( Path.Combine( target, "clean.txt" ), "nothing to see\n" );
      var options = new ScannerOptions( _com );
      options.QuickSettings.AddFolder( target );
      options.Save();

      // Before any scan there is no results file, so parsing fails.
      Assert.False( new ScanResults( _com ).SuccessfullyParsed );
      _com.Scan( SBScanControl_ScanTypeEnum.SBScanControl_ScanTypeQuick );
      var results = new ScanResults( _com );
      Assert.True( results.SuccessfullyParsed );
      Assert.Equal( "Quick", results.ScanType );
      Assert.Equal( 3, results.ScannedTotal );
      var threat = Assert.Single( results.Threats );
      Assert.Equal( 4242, threat.Id );
      Assert.Equal( Path.Combine( target, "sample.txt" ), threat.Traces[ 0 ].PathS );
      // The threat is only reported; nothing was cleaned.
      Assert.Equal( "Reported only", threat.CleanerResultStr );

      var scans = new StatsScans( _com );
      // The scan statistics count this single scan, dated today.
      Assert.Equal( 1, scans.CountAll );
      Assert.Equal( DateTime.Today, scans.LastDate );
      var history = new ServiceHistory( _com );
      Assert.Equal( 3, history.CountAllFilesScaned );
    }

    [Fact]
    public void HistoriesListTheEngineFoldersAndSkipLockedFiles()
    {
      // Before the History and Events folders exist, these constructors throw
      // DirectoryNotFoundException.
      Assert.Throws<DirectoryNotFoundException>( () => new ApHistory( _com ) );
      Assert.Throws<DirectoryNotFoundException>( () => new SystemEvents( _com ) );

      Put( "History", "APHIST.xml", "AP0C0FFEE0-0000-4000-8000-000000000001" );
      Put( "History", "EM0001.xml", "EM0001.xml" );
      Put( "History", "scan.xml", "20261201100000.xml" );
      string locked = Put( "History", "scan.xml", "20261202100000.xml" );
      Put( "Events", "EV2013052114302599.xml", "EV2013052114302599.xml" );
      Put( "Quarantine", "QR0001.xml", "QR0001.xml" );
      // A file that is not quarantine data sits in Quarantine, yet exactly one QuarantineFile is
      // listed.
      Put( "Quarantine", "QR0001.xml", "notes.txt" );

      var ap = Assert.Single( new ApHistory( _com ).ApHistoryFiles );
      Assert.Equal( new Guid( "0C0FFEE0-0000-4000-8000-000000000001" ), ap.FileGuid );
      Assert.Equal( "invoice.exe", Assert.Single( new EmailHistory( _com ).EmHistoryFiles ).AttachmentName );
      Assert.Equal( new DateTime( 2013, 5, 21, 14, 30, 25 ), Assert.Single( new SystemEvents( _com ).EventFiles ).DateCreated );
      Assert.Equal( 2, Assert.Single( new QuarantineData( _com ).QuarantineFiles ).Fixes.Count );
      // The locked copy cannot be read while this handle is open; ServiceHistoryFiles leaves it
      // out without failing. The list still holds the other scan copy and EM0001.xml but not the
      // AP history file.
      using ( File.Open( locked, FileMode.Open, FileAccess.Read, FileShare.None ) )
      {
        var scans = new ServiceHistory( _com ).ServiceHistoryFiles;
        Assert.Equal( new[] { "20261201100000.xml", "EM0001.xml" }, scans.Select( s => s.FileName ).OrderBy( n => n ) );
      }
    }

    [Fact]
    public void StatisticsFilesAreCounted()
    {
      // Each NVPair is a day and its count: CountAll sums 2 + 5 = 7, LastDate is the latest day,
      // and LastDateCount is that day's 5.
      File.WriteAllText( Path.Combine( _folder, "CountCleanedAP.XML" ), "<Stats><NVPair Name=\"2026-11-30\" Value=\"2\"/><NVPair Name=\"2026-12-01\" Value=\"5\"/></Stats>" );
      var cleaned = new ApCleaned( _com );
      Assert.True( cleaned.FileExists );
      Assert.Equal( 7, cleaned.CountAll );
      Assert.Equal( new DateTime( 2026, 12, 1 ), cleaned.LastDate );
      Assert.Equal( 5, cleaned.LastDateCount );

      // When the statistics file is missing, each class reports FileExists false, zero counts and
      // DateTime.MinValue rather than throwing.
      foreach ( StatsHelper missing in new StatsHelper[] { new StatsScans( _com ), new CountCleanedScans( _com ), new EmailCleaned( _com ), new FirewallBlocked( _com ) } )
      {
        Assert.False( missing.FileExists );
        Assert.Equal( new[] { 0, 0 }, new[] { missing.CountAll, missing.LastDateCount } );
        Assert.Equal( DateTime.MinValue, missing.LastDate );
      }
    }

    [Fact]
    public void RiskReadsTheThreatDataOfTheEngine()
    {
      var risk = new Risk( 4242, _com );
      Assert.True( risk.DataQuerySuccess );
      Assert.Equal( 1, risk.Found );
      Assert.Equal( "Trojan", risk.CategoryName );
      Assert.Equal( "Quarantine", risk.AdviseTypeStr );
      Assert.Equal( "High", risk.ThreatLevelStr );

      var traced = new Risk( SBThreatDefinitions_TraceEnum.SBThreatDefinitions_TRACE_FILE_FULL_PATH, "Trojan.StandIn.Sample", "Trojan", 4242, _com );
      Assert.Equal( "File full path", traced.TraceType );
      Assert.StartsWith( "A stand-in sample trojan", traced.ShortDescription );

      // An unknown id still counts as a successful query, but with Found 0, an empty description
      // and level "None".
      var unknown = new Risk( 999999, _com );
      Assert.True( unknown.DataQuerySuccess );
      Assert.Equal( 0, unknown.Found );
      Assert.Equal( "", unknown.ShortDescription );
      Assert.Equal( "None", unknown.ThreatLevelStr );
    }

    [Fact]
    public void StalledUpdateIsAskedForAgainAfterThreeMinutes()
    {
      // Loads InstCtrl.Program by name and sets its private static _com, so timer_Tick uses this
      // test's engine objects.
      Type program = Type.GetType( "InstCtrl.Program, InstCtrl", true );
      var flags = BindingFlags.Static | BindingFlags.NonPublic;
      program.GetField( "_com", flags ).SetValue( null, _com );
      int callbacks = 0;
      // Callbacks may arrive on another thread, so the count is raised with Interlocked.
      _com.ThreatDefsController.add_ThreatDefMergeCB( ( version, status, size, downloaded ) => Interlocked.Increment( ref callbacks ) );
      MethodInfo tick = program.GetMethod( "timer_Tick", flags );

      // The last status is two minutes old, which is under the three-minute limit, so the tick
      // asks for nothing. The 500 ms wait gives any stray callback time to show up.
      program.GetField( "_lastStatus", flags ).SetValue( null, DateTime.Now.AddMinutes( -2 ) );
      tick.Invoke( null, new object[] { null, EventArgs.Empty } );
      Thread.Sleep( 500 );
      Assert.Equal( 0, callbacks );

      // The last status is four minutes old, so the tick asks for the update again; the loop waits
      // up to ten seconds for the first callback.
      program.GetField( "_lastStatus", flags ).SetValue( null, DateTime.Now.AddMinutes( -4 ) );
      tick.Invoke( null, new object[] { null, EventArgs.Empty } );
      for ( int i = 0; i < 100 && callbacks == 0; i++ )
        Thread.Sleep( 100 );
      Assert.NotEqual( 0, callbacks );
    }
  }
}
