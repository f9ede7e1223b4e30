/*
 * Runs InstCtrl.exe under mono with the installer's arguments, each test in its own working folder
 * with ENGINE_FOLDER inside it. The process's standard output is returned, and exception.log in
 * that folder shows failures. Posts are checked through BackOfficeServer records, and the
 * "BackOffice" collection keeps these tests from overlapping with the other users of the port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
  [Collection( "BackOffice" )]
  public class InstCtrlTests
  {
    private readonly string _folder = Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() ) ).FullName;

    /// <summary>Runs InstCtrl.exe as the installer does, in its own working folder, and gives its output.</summary>
    private string Run( string arguments )
    {
      var start = new ProcessStartInfo( "mono", "\"" + Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "InstCtrl.exe" ) + "\" " + arguments )
      {
        UseShellExecute = false,
        RedirectStandardOutput = true,
        WorkingDirectory = _folder
      };
      // The engine folder sits inside the working folder, so engine data lasts between runs of one
      // test but not from one test to another.
      start.EnvironmentVariables[ "ENGINE_FOLDER" ] = Path.Combine( _folder, "engine" );
      using ( var process = Process.Start( start ) )
      {
        // Output is read to the end before WaitForExit, so a full output pipe cannot block the
        // child process.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output.Trim();
      }
    }

    private string ExceptionLog
    {
      get { return File.ReadAllText( Path.Combine( _folder, "exception.log" ) ); }
    }

    [Fact]
    public void InstallAndUninstallPostTheirStatistics()
    {
      using ( var server = new BackOfficeServer() )
      {
        Assert.Equal( "1", Run( "install 5 6" ) );
        Assert.Equal( "1", Run( "uninstall" ) );
        // A non-numeric custom value prints nothing and logs a format error; no post is made, so
        // only two are recorded.
        Assert.Equal( "", Run( "install five" ) );

        var posts = server.Records( "labelid" );
        Assert.Equal( 2, posts.Length );
        Assert.Contains( "installstats=1&", posts[ 0 ] );
        Assert.Contains( "&isinstall=1&", posts[ 0 ] );
        // The install arguments are sent as custom1 and custom2 at the end of the query; uninstall
        // sends neither.
        Assert.EndsWith( "&custom1=5&custom2=6", posts[ 0 ] );
        Assert.Contains( "&isinstall=0&", posts[ 1 ] );
        Assert.DoesNotContain( "custom1", posts[ 1 ] );
        Assert.Contains( "Input string was not in a correct format", ExceptionLog );
      }
    }

    [Fact]
    public void UpdatePrintsProgressUntilDoneThenNeedsNone()
    {
      string[] lines = Run( "update" ).Split( '\n' );
      Assert.Equal( "SBThreatDefinitions_Done", lines[ lines.Length - 1 ] );
      // Progress lines take the form underscore, number, underscore, number, hyphen, then 36 hex
      // digits and hyphens.
      Assert.Matches( "^_3176_1024-[0-9a-f-]{36}$", lines[ 1 ] );
      Assert.Matches( "^_3176_3176-", lines[ lines.Length - 2 ] );
      // A second run in the same engine folder finds nothing new and ends with NoUpdateNeeded.
      Assert.Equal( "SBThreatDefinitions_NoUpdateNeeded", Run( "update" ).Split( '\n' ).Last() );
    }

    [Fact]
    public void StartStopSendsTheInstallStartTimeWhenItIsKnown()
    {
      using ( var server = new BackOfficeServer() )
      {
        // Without startinstall.txt the run still posts, with an empty start field, and logs that
        // reading the start time failed.
        Assert.Equal( "1", Run( "startstop" ) );
        Assert.Contains( "READING START INSTALL TIME", ExceptionLog );
        var start = new DateTime( 2026, 12, 13, 10, 0, 0 );
        // The file holds local time; the post carries it converted to UTC in the same format.
        File.WriteAllText( Path.Combine( _folder, "startinstall.txt" ), start.ToString( "yyyy-MM-dd HH:mm:ss" ) );
        Assert.Equal( "1", Run( "startstop" ) );

        var posts = server.Records( "startstop" );
        Assert.Equal( 2, posts.Length );
        Assert.Contains( "&start=&stop=", posts[ 0 ] );
        Assert.Contains( "&start=" + start.ToUniversalTime().ToString( "yyyy-MM-dd HH:mm:ss" ) + "&stop=", posts[ 1 ] );
      }
    }
  }
}
