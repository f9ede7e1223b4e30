/*
 * Tests licence-key registration: the key format check, online checking and activation against a
 * BackOfficeServer that records each request it receives by endpoint, and the on-disk check that
 * pairs a stored key with its hash.
 */
using System;
using System.IO;
using Bo;
using HelperClass;
using Xunit;

namespace Tests
{
  /// <summary>
  /// xUnit runs tests in one collection one at a time, so these tests never overlap on the server
  /// or the documents folder.
  /// </summary>
  [Collection( "BackOffice" )]
  public class RegistrationTests
  {
    private const string WellFormedKey = "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY";

    [Fact]
    public void MalformedKeyIsRefusedBeforeAnyRequest()
    {
      using ( var server = new BackOfficeServer() )
      {
        // The last group has four characters instead of five.
        Assert.False( Registration.CheckKeyFormat( "ABCDE-FGHIJ-KLMNO-PQRST-UVWX" ) );
        // The plus separator makes the key malformed, and the empty keychecking record list below
        // shows that no request reached the server.
        Assert.False( Registration.OnlineCheckKey( "ABCDE+FGHIJ-KLMNO-PQRST-UVWXY" ) );
        Assert.True( Registration.CheckKeyFormat( WellFormedKey ) );
        Assert.Empty( server.Records( "keychecking" ) );
      }
    }

    [Fact]
    public void LicenceServerRefusesKeyActivationAndExpiry()
    {
      using ( var server = new BackOfficeServer() )
      {
        Assert.False( Registration.OnlineCheckKey( WellFormedKey ) );
        // One online check produced six keychecking requests.
        Assert.Equal( 6, server.Records( "keychecking" ).Length );
        Assert.False( Registration.EnableKey( WellFormedKey, false ) );
        Assert.Single( server.Records( "activate" ) );
        Assert.Equal( DateTime.MinValue, Registration.ExpirationDate() );
      }
    }

    [Fact]
    public void StoredKeyIsRegisteredOnlyWithItsHashAndTheServersYes()
    {
      // Pins the hash of the key "unknown" with this machine's MAC address, as ByteArrToString
      // renders it.
      Assert.Equal( "24121719145182112214247227371141711511624221218561452619335158",
        Registration.ByteArrToString( Registration.CreateHash( "unknown", Helper.GetMacAddress() ) ) );
      string reason;
      Directory.CreateDirectory( Helper.DocumentsFolder );
      try
      {
        // File "1" holds the key, and file "2" holds its hash, which is still missing here.
        File.WriteAllText( Path.Combine( Helper.DocumentsFolder, "1" ), WellFormedKey );
        Assert.False( Registration.CheckIfRegistered( false, out reason ) );
        Assert.Equal( "Hash is null", reason );

        File.WriteAllText( Path.Combine( Helper.DocumentsFolder, "2" ), "123" );
        Assert.False( Registration.CheckIfRegistered( false, out reason ) );
        Assert.Equal( "Hash is different", reason );

        File.WriteAllText( Path.Combine( Helper.DocumentsFolder, "2" ),
          Registration.ByteArrToString( Registration.CreateHash( WellFormedKey, Helper.GetMacAddress() ) ) );
        Assert.True( Registration.CheckIfRegistered( false, out reason ) );
        using ( new BackOfficeServer() )
        {
          // Passing true adds the online check, which fails even though the stored hash matches.
          Assert.False( Registration.CheckIfRegistered( true, out reason ) );
          Assert.Equal( "Key is used, not activated or disabled", reason );
          Assert.Equal( DateTime.MinValue, Registration.ExpirationDate() );
        }
      }
      finally
      {
        // Deleting the folder leaves no stored key for NoStoredKeyIsNotRegistered.
        Directory.Delete( Helper.DocumentsFolder, true );
      }
    }

    [Fact]
    public void NoStoredKeyIsNotRegistered()
    {
      string reason;
      // This passes only if no key file exists in the documents folder.
      Assert.False( Registration.CheckIfRegistered( true, out reason ) );
      Assert.Equal( "Key is null", reason );
    }
  }
}
