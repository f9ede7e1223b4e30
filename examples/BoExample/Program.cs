// Uses Bo as a caller does: fetch the online configuration, then try a key.
using System;
using Bo;
using HelperClass;

/// <summary>
/// Runs the back-office client once and prints its answers: the buy, install and uninstall links
/// and trial days when OnlineConfig is not null, then the key's format check, online check and the
/// registered state with its reason.
/// </summary>
internal static class Program
{
  private static void Main( string[] args )
  {
    // Without an argument, a fixed key of five five-letter groups is used.
    string key = args.Length > 0 ? args[ 0 ] : "ABCDE-FGHIJ-KLMNO-PQRST-UVWXY";
    var backoffice = new Backoffice( key, true );
    if ( backoffice.OnlineConfig == null )
      Console.WriteLine( "no online configuration and no local copy" );
    else
      Console.WriteLine( "buy: {0}\ninstall link: {1}\nuninstall link: {2}\ntrial days: {3}", Global.BuyLink, backoffice.InstallLink, backoffice.UninstallLink, Global.TrialWillLastDays );

    Console.WriteLine( "key {0}: well formed {1}, accepted {2}", key, Registration.CheckKeyFormat( key ), Registration.OnlineCheckKey( key ) );
    string reason;
    Console.WriteLine( "registered: {0} {1}", Registration.CheckIfRegistered( true, out reason ), reason );
  }
}
