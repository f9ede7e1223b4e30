/*
 * Tests for the Ave file classes, run against sample files under tests/data and against inline
 * XML. Data finds a sample file, and Reader makes an XmlReader already placed on its root element,
 * which is how the XmlReader constructors of IgnoredThreat, KnownApp, ScanSchedule and
 * ScanSettings receive their input. The round-trip test writes each object out through its string
 * property and parses that text back, using values that hold ampersands and quotes so the escaping
 * is exercised. The remaining tests check parsed fields and the number-to-text conversions (…Str
 * properties), and check that a missing or cut-off file gives SuccessfullyParsed false rather than
 * an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Ave;
using Xunit;

namespace Tests
{
  public class AveFileTests
  {
    /// <summary>A file of tests/data, beside the test assembly (where it was built, not a shadow copy).</summary>
    internal static string Data( string name )
    {
      // CodeBase is a file URI, so it goes through Uri.LocalPath to give a plain path; the "data"
      // folder is looked for in that path's directory.
      return Path.Combine( Path.GetDirectoryName( new Uri( typeof( AveFileTests ).Assembly.CodeBase ).LocalPath ), "data", name );
    }

    private static XmlReader Reader( string xml )
    {
      // IgnoreWhitespace drops the whitespace nodes between elements, so a parser that steps with
      // Read() lands on elements and not on text.
      var reader = XmlReader.Create( new StringReader( xml ), new XmlReaderSettings { IgnoreWhitespace = true } );
      // MoveToContent skips any declaration and lands on the root element, so the constructors can
      // read that element's attributes straight away.
      reader.MoveToContent();
      return reader;
    }

    [Fact]
    public void ScanResultsReadSummaryCountersThreatsAndDurations()
    {
      var results = new ScanResults( Data( "scan.xml" ) );
      Assert.True( results.SuccessfullyParsed );
      Assert.Equal( "scan", results.ScanType );
      Assert.Equal( "run", results.RunType );
      Assert.Equal( "2750", results.ThreatDefinitionVersion );
      Assert.Equal( 2184, results.ScannedTotal );
      Assert.Equal( 6, results.ScannedHookIdt );
      Assert.Equal( 3, results.FoundHookIdt );
      Assert.Equal( 0, results.ScannerThreatsIgnored );
      Assert.Equal( 1, results.CleanerQuarantined );
      // Both forms come from the same duration. The short one is zero-padded hh:mm:ss, and the
      // long one spells out hours and minutes and ends with the bare seconds number.
      Assert.Equal( "01:02:07", results.ShortDurationStr );
      Assert.Equal( "1 hours 2 minutes 7", results.LongDurationStr );

      Assert.Equal( 2, results.Threats.Count );
      // The first threat in the sample has no trace elements, so Traces is expected to be an empty
      // list and not null.
      Assert.Empty( results.Threats[ 0 ].Traces );
      var threat = results.Threats[ 1 ];
      Assert.Equal( "Trojan.Sample", threat.Name );
      Assert.Equal( "http://localhost/author", threat.AuthorUrl );
      Assert.Equal( "Quarantine", threat.AdviseTypeStr );
      Assert.Equal( "Quarantined", threat.CleanerResultStr );
      Assert.Equal( "High", threat.LevelStr );
      // Traces keep document order, a file path and then a registry key, and PathS gives each
      // one's path text.
      Assert.Equal( new[] { "/tmp/bad.exe", "HKCU\\Software\\Bad" }, threat.Traces.Select( t => t.PathS ) );
      Assert.Equal( 1024, threat.Traces[ 0 ].FileSize );
      Assert.Equal( "File full path", threat.Traces[ 0 ].TypeStr );
    }

    [Fact]
    public void MissingOrBrokenScanResultsAreNotParsed()
    {
      // For a file that does not exist the constructor returns normally and reports the failure
      // only through SuccessfullyParsed.
      Assert.False( new ScanResults( Data( "nothing-here.xml" ) ).SuccessfullyParsed );
      string broken = Path.GetTempFileName();
      // Keeping only the first 900 characters leaves elements unclosed, so the XML parser fails
      // partway through the file. That failure must also end with SuccessfullyParsed false.
      File.WriteAllText( broken, File.ReadAllText( Data( "scan.xml" ) ).Substring( 0, 900 ) );
      Assert.False( new ScanResults( broken ).SuccessfullyParsed );
    }

    [Fact]
    public void ApReportingReadsTheEventReport()
    {
      // ApReporting takes the event XML as a string, not as a path. Its attributes, the parent
      // process, the monitored file and the final disposition all feed one flat object.
      var report = new ApReporting( "<APEvent EventTypeEnum=\"1\" TimeoutInSeconds=\"30\" MonitorID=\"3\" MsgID=\"m1\" MonitorTypeEnum=\"2\" RecommendScan=\"true\" APEventID=\"e1\" EventActorEnum=\"1\" EventDateTime=\"2026-12-02T08:15:00\">" +
        "<ParentProcess FilePath=\"/usr/bin/parent\" PID=\"42\" FileSize=\"100\" MD5=\"aa\" CRC8=\"bb\" KnownAsEnum=\"1\" ThreatID=\"0\" AddedToUserKnown=\"false\"/>" +
        "<FileMonitor FilePath=\"/tmp/bad.exe\" MD5=\"cc\" CRC8=\"dd\" KnownAsEnum=\"2\" ThreatID=\"4242\" Company=\"Bad Co\" ProductName=\"Bad\" Description=\"Bad file\"/>" +
        "<FinalDispositionInfo DispositionEnum=\"3\" AuthorityEnum=\"2\" QuarantineStatusCode=\"1\" QID=\"q1\" UserName=\"user\" ErrorEnum=\"0\"/></APEvent>" );
      Assert.Equal( 30, report.TimeoutInSeconds );
      Assert.True( report.RecommendScan );
      Assert.Equal( 42, report.PID );
      Assert.Equal( "/tmp/bad.exe", report.FilePathFile );
      Assert.Equal( 4242, report.ThreatIDFile );
      // The QuarantineStatusCode attribute value 1 is turned into the text "Success" by
      // QuarantineStatusCodeStr.
      Assert.Equal( "Success", report.QuarantineStatusCodeStr );
      // EventDateTime has no zone, so it parses to a DateTime with exactly those components.
      Assert.Equal( new DateTime( 2026, 12, 2, 8, 15, 0 ), report.EventDateTime );
    }

    [Fact]
    public void HistoryEventAndQuarantineFilesAreRead()
    {
      var ap = new ApHistFile( Data( "APHIST.xml" ) );
      Assert.Equal( "/usr/bin/parent", ap.FilePathParent );
      Assert.Equal( 4242, ap.ThreatID );
      // The Qid attribute is parsed into a Guid, not kept as text.
      Assert.Equal( new Guid( "0C0FFEE0-0000-4000-8000-000000000001" ), ap.Qid );
      Assert.Equal( "Prompt", ap.EventTypeStr );
      Assert.Equal( "File", ap.MonitorTypeStr );

      var email = new EmailHistoryFile( Data( "EM0001.xml" ) );
      Assert.Equal( "invoice.exe", email.AttachmentName );
      Assert.Equal( "Quarantine with out notify", email.ActionEnumStr );

      var systemEvent = new EventFile( Data( "EV2013052114302599.xml" ) );
      Assert.Equal( new DateTime( 2013, 5, 21, 14, 30, 25 ), systemEvent.DateCreated );
      Assert.Equal( 3, systemEvent.DescriptionEnum );

      Assert.Equal( new DateTime( 2013, 5, 21, 14, 30, 25 ), new ServiceHistFile( Data( "20130521143025.xml" ) ).DateCreated );

      var quarantined = new QuarantineFile( Data( "QR0001.xml" ) );
      Assert.Equal( "Quarantine it", quarantined.ThreatAdviceDetails );
      Assert.Equal( "High", quarantined.LevelStr );
      // The second fix is transient and has no original-attribute element, so OriginalAttr is null
      // for it. The first fix carries both original and quarantine attributes.
      Assert.Equal( 2, quarantined.Fixes.Count );
      Assert.Equal( "/tmp/bad.exe", quarantined.Fixes[ 0 ].OriginalAttr.PathS );
      Assert.Equal( 2, quarantined.Fixes[ 0 ].OriginalAttr.DetectionType );
      Assert.Equal( "q0001.bin", quarantined.Fixes[ 0 ].QuarantineAttr.QuarantineName );
      Assert.True( quarantined.Fixes[ 0 ].QuarantineAttr.IsEncrypted );
      Assert.True( quarantined.Fixes[ 1 ].IsTransient );
      Assert.Null( quarantined.Fixes[ 1 ].OriginalAttr );
    }

    [Fact]
    public void ScannerOptionPartsAreReadBackAsWritten()
    {
      // Built from a source, a threat id and the date as text; IgnoredStr must hold all three so
      // the reader constructor gets them back.
      var ignored = new IgnoredThreat( 1, 4242, "2026-12-01T10:00:00" );
      var ignoredBack = new IgnoredThreat( Reader( ignored.IgnoredStr ) );
      Assert.Equal( new[] { 1, 4242 }, new[] { ignoredBack.Source, ignoredBack.Id } );
      Assert.Equal( ignored.DateTimeAdded, ignoredBack.DateTimeAdded );

      var app = new KnownApp( 1, "sig", "/opt/R&D/app", 2, false, 3, new DateTime( 2026, 12, 1 ) );
      var appBack = new KnownApp( Reader( app.AppStr ) );
      // The ampersand in the path has to be escaped in AppStr and unescaped on reading for this to
      // match.
      Assert.Equal( "/opt/R&D/app", appBack.FilePath );
      Assert.True( appBack.Dirty );
      Assert.Equal( app.DateTimeAdded, appBack.DateTimeAdded );

      // A name with an ampersand and quotes checks attribute escaping. With the boolean flags as
      // given, the expected days read back are Sunday and Friday, and the schedule is enabled.
      var schedule = new ScanSchedule( 1, "Mon & \"Fri\"", 2, new DateTime( 2026, 1, 1, 1, 30, 0 ), true, false, false, false, false, true, false, true );
      var scheduleBack = new ScanSchedule( Reader( schedule.ScheduleStr ) );
      Assert.Equal( "Mon & \"Fri\"", scheduleBack.ScanScheduleName );
      // DateTimeToTimeStr keeps only the time of day, as two-digit hours and minutes, so a 1:30
      // start gives "01:30".
      Assert.Equal( "01:30", scheduleBack.DateTimeToTimeStr( scheduleBack.StartTime ) );
      Assert.Equal( "Sunday, Friday", scheduleBack.DaysStr );
      Assert.Equal( "Enabled", scheduleBack.EnabledStr );

      // Builds a ScanSetting element whose attributes are the named settings plus each listed
      // option as SBCS_OPT_<name>="false". SBCS_OPT_SCAN_REGISTRY is the one option set true, so
      // the round trip can show it was kept.
      var options = "SCAN_ALL_LOCAL_DRIVES EXCLUDE_REMOVABLE_DRIVES SCAN_COOKIES SCAN_PROCESSES SCAN_PROCESSES_DEEP SCAN_ALL_USERS SCAN_FILENAME_AND_CHECKSUM SCAN_DONT_CALC_CHECKSUM SCAN_COMMON_TACTICS "
        + "SCAN_KNOWN_FILE_TYPES_ONLY RECURSIVE_FILE_SCAN KEEP_SCAN_RECORD SCAN_FILES ZENVIVIO_SUSPICIOUS SCAN_ARCHIVES SCAN_DERIVATIVES SCAN_ROOTKITS SUSPEND_ACTIVE_THREATS";
      var settingsXml = "<ScanSetting ScanType=\"1\" SBCS_OPT_SCAN_REGISTRY=\"true\" MaxScanThreatLevel=\"2\" ThreadPriority=\"3\" PathsToScanEnabled=\"true\" ScannedWithFileCache=\"false\" "
        + string.Join( " ", options.Split( ' ' ).Select( o => "SBCS_OPT_" + o + "=\"false\"" ) ) + "/>";
      var settings = new ScanSettings( Reader( settingsXml ) );
      // The added folder is written into SettingStr as child content, apart from the attributes.
      settings.AddFolder( "/tmp" );
      var reader = Reader( settings.SettingStr );
      var settingsBack = new ScanSettings( reader );
      // The XmlReader constructor reads the ScanSetting element, and Read() then moves on to its
      // content, which ParseFolders reads in a separate call.
      reader.Read();
      settingsBack.ParseFolders( reader );
      Assert.True( settingsBack.SBCS_OPT_SCAN_REGISTRY );
      // The ThreadPriority attribute comes back through the ThreadPriorityS property.
      Assert.Equal( 3, settingsBack.ThreadPriorityS );
      Assert.Equal( new[] { "/tmp" }, settingsBack.ScanFolders.Select( f => f.ToString() ) );
    }
  }
}
