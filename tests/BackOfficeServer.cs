/*
 * Runs BackOffice.exe as a child mono process on the port taken from LabelSetup.BackofficeLink, so
 * the program under test reaches it without other settings. The constructor starts the process and
 * waits until the port accepts connections; Dispose kills the process and waits until the port is
 * free again. The server logs each request it gets to RecordsFile, and Records filters those lines
 * by request kind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Setup;

namespace Tests
{
  /// <summary>
  /// Runs the back-office stand-in (stubs/BackOffice) on the port of LabelSetup.BackofficeLink,
  /// with its own records file, for as long as a test holds it.
  /// </summary>
  public sealed class BackOfficeServer : IDisposable
  {
    /// <summary>
    /// The port comes from the link the program itself posts to, so requests made by the code under
    /// test arrive at this server.
    /// </summary>
    public static readonly int Port = new Uri( LabelSetup.BackofficeLink ).Port;
    /// <summary>
    /// Each instance gets a new temporary file, so Records sees only requests made while this
    /// server was running.
    /// </summary>
    public readonly string RecordsFile = Path.GetTempFileName();
    private readonly Process _process;

    public BackOfficeServer( string configurationJson = null )
    {
      // The arguments are the executable path, the port and the records file; an optional
      // configuration file path is added as a fourth argument.
      string arguments = string.Format( "\"{0}\" {1} \"{2}\"", Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "BackOffice.exe" ), Port, RecordsFile );
      if ( configurationJson != null )
      {
        string file = Path.GetTempFileName();
        File.WriteAllText( file, configurationJson );
        arguments += " \"" + file + "\"";
      }
      _process = Process.Start( new ProcessStartInfo( "mono", arguments ) { UseShellExecute = false, RedirectStandardOutput = true } );
      // Polls up to 100 times at 100 ms, about ten seconds, for a TCP connection. If the server
      // never listens, the constructor still returns and the test's requests fail later.
      for ( int i = 0; i < 100 && !Listening(); i++ )
        Thread.Sleep( 100 );
    }

    public static bool Listening()
    {
      try
      {
        // Opening a connection and closing it at once is the whole check; a SocketException means
        // nothing is listening.
        using ( new TcpClient( "localhost", Port ) )
          return true;
      }
      catch ( SocketException )
      {
        return false;
      }
    }

    public string[] Records( string kind )
    {
      // This is a substring match on tab, kind, "=1", so a kind matches a name that follows the
      // tab and any value that begins with 1. For example, "labelid" matches a query that starts
      // "labelid=1005".
      return File.ReadAllLines( RecordsFile ).Where( line => line.Contains( "\t" + kind + "=1" ) ).ToArray();
    }

    public void Dispose()
    {
      // Waiting until the port stops accepting connections makes sure the next test's server can
      // listen on the same fixed port.
      _process.Kill();
      _process.WaitForExit();
      while ( Listening() )
        Thread.Sleep( 50 );
    }
  }
}
