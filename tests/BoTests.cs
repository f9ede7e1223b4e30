/*
 * Tests the Backoffice configuration fetch and the AdditionalStats posts against BackOfficeServer.
 * Both classes are in the "BackOffice" collection, so xUnit runs them one after another and they
 * never compete for the fixed port. Backoffice saves an encrypted copy of the fetched
 * configuration at Helper.AppData/oconfig and reads that copy when the server cannot be reached.
 * The tests delete the copy to set a known starting state. Backoffice also writes static Global
 * values, which stay set after the test ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using Bo;
using HelperClass;
using Xunit;

namespace Tests
{
  [Collection( "BackOffice" )]
  public class BackofficeTests
  {
    private static readonly string Copy = Path.Combine( Helper.AppData, "oconfig" );

    [Fact]
    public void FetchesConfigurationSetsGlobalsAndKeepsEncryptedCopy()
    {
      // Removing the copy first ensures every value checked below comes from the server answer and
      // not from an earlier test.
      File.Delete( Copy );
      using ( var server = new BackOfficeServer() )
      {
        var backoffice = new Backoffice( "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY", true );
        Assert.Equal( "http://localhost/buy", backoffice.OnlineConfig.BuyLink );
        Assert.Equal( "http://localhost/thanks-for-installing", backoffice.InstallLink );
        Assert.Equal( "http://localhost/sorry-to-see-you-go", backoffice.UninstallLink );
        // These values come from the same answer but are kept in static Global fields, not on the
        // instance.
        Assert.Equal( "http://localhost/renew", Global.RenewLink );
        Assert.Equal( 30, Global.TrialWillLastDays );
        Assert.Equal( new DateTime( 2026, 1, 1 ), Global.SplashPopupTime );
        // The plain word "buy" is missing from the saved file, so the link is not stored as clear
        // text, yet ReadConfigFile decrypts the copy back to the same link.
        Assert.DoesNotContain( "buy", File.ReadAllText( Copy ) );
        Assert.Equal( "http://localhost/buy", Backoffice.ReadConfigFile().BuyLink );
      }
    }

    [Fact]
    public void ServerStoppedFallsBackToTheLocalCopyOrNothing()
    {
      // The fetch made while the server runs saves the copy; leaving the using block stops the
      // server before the next construction.
      using ( new BackOfficeServer() )
        new Backoffice( "key", true );
      var offline = new Backoffice( "key", true );
      Assert.Equal( "http://localhost/thanks-for-installing", offline.InstallLink );

      // With neither a server nor a copy, the constructor still returns, leaving OnlineConfig and
      // InstallLink null.
      File.Delete( Copy );
      offline = new Backoffice( "key", true );
      Assert.Null( offline.OnlineConfig );
      Assert.Null( offline.InstallLink );
    }

    [Fact]
    public void AnswerWithoutJsonSuccessIsNotUsed()
    {
      File.Delete( Copy );
      // The server answers with JsonSuccess false; that answer is not used and no copy is saved.
      using ( new BackOfficeServer( "{ \"BuyLink\": \"http://localhost/other\", \"JsonSuccess\": false }" ) )
      {
        Assert.Null( new Backoffice( "key", true ).OnlineConfig );
        Assert.False( File.Exists( Copy ) );
      }
    }
  }

  [Collection( "BackOffice" )]
  public class AdditionalStatsTests
  {
    [Fact]
    public void BugReportAndStartupStatsAreRecordedWithTheirFields()
    {
      // Logged before sending, so this line appears in the bug report's log field.
      Logger.AppendLine( "scan engine did not answer", "Test", true );
      using ( var server = new BackOfficeServer() )
      {
        new AdditionalStats( AdditionalStats.WhatStats.BugReport, false, "it broke & restarted" ).Send( false );
        new AdditionalStats( AdditionalStats.WhatStats.StartupStats, true, "startup" ).Send( false );

        string report = Assert.Single( server.Records( "bugreport" ) );
        // Each record is the request path, a tab, then the query, with the fields in the order
        // shown.
        Assert.StartsWith( "/bugreport\tbugreport=1&key=unknown&reghash=unknown&", report );
        Assert.Contains( "&mac=" + Helper.GetMacAddress() + "&", report );
        Assert.Contains( "&language=" + Helper.MyCultureInfo() + "&", report );
        Assert.Contains( "&labelid=1005&", report );
        // Splits the query into name/value pairs and URL-decodes each value; the reason's "&"
        // arrives encoded and decodes back whole.
        var fields = report.Split( '\t' )[ 1 ].Split( '&' ).Select( f => f.Split( '=' ) ).ToDictionary( f => f[ 0 ], f => WebUtility.UrlDecode( f[ 1 ] ) );
        // The second constructor argument becomes the registered field: false gives "0" here and
        // true gives "1" in the startup record.
        Assert.Equal( new[] { "it broke & restarted", FingerPrint.MachineId, "0" }, new[] { fields[ "reason" ], fields[ "machineid" ], fields[ "registered" ] } );
        Assert.Contains( "Test: scan engine did not answer", fields[ "log" ] );
        Assert.Contains( "&registered=1&", Assert.Single( server.Records( "startupstats" ) ) );
      }
    }

    [Fact]
    public void EmailStatsAreNotAKindOfReport()
    {
      // Email is a WhatStats value, but the constructor rejects it with
      // ArgumentOutOfRangeException.
      Assert.Throws<ArgumentOutOfRangeException>( () => new AdditionalStats( AdditionalStats.WhatStats.Email, false, "" ) );
    }
  }
}
