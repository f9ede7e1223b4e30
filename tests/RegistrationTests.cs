using System;
using System.Net;
using System.Net.Sockets;
using Bo;
using Xunit;

namespace Tests
{
  public class RegistrationTests
  {
    [Fact]
    public void MalformedKeyIsRefusedBeforeAnyRequest()
    {
      var listener = new TcpListener( IPAddress.Loopback, new Uri( Setup.LabelSetup.BackofficeLink ).Port );
      listener.Start();
      try
      {
        Assert.False( Registration.CheckKeyFormat( "ABCDE-FGHIJ-KLMNO-PQRST-UVWX" ) );
        Assert.False( Registration.CheckKeyFormat( "ABCDE+FGHIJ-KLMNO-PQRST-UVWXY" ) );
        Assert.True( Registration.CheckKeyFormat( "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY" ) );
        Assert.False( Registration.OnlineCheckKey( "ABCDE+FGHIJ-KLMNO-PQRST-UVWXY" ) );
        Assert.False( listener.Pending() );
      }
      finally
      {
        listener.Stop();
      }
    }

    [Fact]
    public void NoStoredKeyIsNotRegistered()
    {
      string reason;
      Assert.False( Registration.CheckIfRegistered( true, out reason ) );
      Assert.Equal( "Key is null", reason );
    }
  }
}
