using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace HelperClass
{
  /// <summary>
  /// AES for the local copies the program keeps. The key and IV are derived from this machine's
  /// FingerPrint.MachineId with a random salt, which is stored in front of the cipher text; the
  /// result is Base64 text.
  /// </summary>
  public class Crypto
  {
    private const int SaltSize = 16;

    public string EncryptStringAes( string plainText )
    {
      var salt = new byte[ SaltSize ];
      using ( var random = RandomNumberGenerator.Create() )
        random.GetBytes( salt );
      using ( var aes = CreateAes( salt ) )
      using ( var memory = new MemoryStream() )
      {
        memory.Write( salt, 0, salt.Length );
        using ( var crypto = new CryptoStream( memory, aes.CreateEncryptor(), CryptoStreamMode.Write ) )
        {
          byte[] bytes = Encoding.UTF8.GetBytes( plainText );
          crypto.Write( bytes, 0, bytes.Length );
        }
        return Convert.ToBase64String( memory.ToArray() );
      }
    }

    public string DecryptStringAes( string cipherText )
    {
      byte[] data = Convert.FromBase64String( cipherText );
      var salt = new byte[ SaltSize ];
      Array.Copy( data, salt, SaltSize );
      using ( var aes = CreateAes( salt ) )
      using ( var crypto = new CryptoStream( new MemoryStream( data, SaltSize, data.Length - SaltSize ), aes.CreateDecryptor(), CryptoStreamMode.Read ) )
      using ( var reader = new StreamReader( crypto, Encoding.UTF8 ) )
        return reader.ReadToEnd();
    }

    /// <summary>
    /// CryptoAPI's CryptDeriveKey of a 192-bit TripleDES key from a SHA1 hash of the password,
    /// which is what PasswordDeriveBytes.CryptDeriveKey("TripleDES", "SHA1", 192, iv) gives on
    /// Windows (the salt is not used there). Mono has no CryptoAPI, so it is done here.
    /// </summary>
    public static byte[] CryptDeriveKey( byte[] password )
    {
      using ( var sha1 = SHA1.Create() )
      {
        byte[] hash = sha1.ComputeHash( password );
        var inner = new byte[ 64 ];
        var outer = new byte[ 64 ];
        for ( int i = 0; i < 64; i++ )
        {
          byte b = i < hash.Length ? hash[ i ] : (byte)0;
          inner[ i ] = (byte)( b ^ 0x36 );
          outer[ i ] = (byte)( b ^ 0x5C );
        }
        var key = new byte[ 24 ];
        Array.Copy( sha1.ComputeHash( inner ), key, 20 );
        Array.Copy( sha1.ComputeHash( outer ), 0, key, 20, 4 );
        for ( int i = 0; i < key.Length; i++ )
        {
          int bits = key[ i ] & 0xFE;
          int ones = 0;
          for ( int b = bits; b != 0; b >>= 1 )
            ones += b & 1;
          key[ i ] = (byte)( ones % 2 == 0 ? bits | 1 : bits );
        }
        return key;
      }
    }

    private static Aes CreateAes( byte[] salt )
    {
      var aes = Aes.Create();
      using ( var derive = new Rfc2898DeriveBytes( FingerPrint.MachineId, salt, 1000 ) )
      {
        aes.Key = derive.GetBytes( 32 );
        aes.IV = derive.GetBytes( 16 );
      }
      return aes;
    }
  }
}
