using System;
using System.Security.Cryptography;
using System.Text;

namespace HelperClass
{
  /// <summary>
  /// An identifier of this machine that stays the same from run to run: a hash of the machine
  /// name, its processor count, its operating system and its network card's address.
  /// </summary>
  public static class FingerPrint
  {
    private static string _machineId;

    public static string MachineId
    {
      get
      {
        if ( _machineId != null )
          return _machineId;
        string source = string.Join( "|", Environment.MachineName, Environment.ProcessorCount, Environment.OSVersion.Platform, Helper.Is64BitOS, Helper.GetMacAddress() );
        using ( var sha = SHA256.Create() )
        {
          string hex = BitConverter.ToString( sha.ComputeHash( Encoding.UTF8.GetBytes( source ) ), 0, 16 ).Replace( "-", "" );
          _machineId = string.Format( "{0}-{1}-{2}-{3}", hex.Substring( 0, 8 ), hex.Substring( 8, 8 ), hex.Substring( 16, 8 ), hex.Substring( 24, 8 ) );
        }
        return _machineId;
      }
    }
  }
}
