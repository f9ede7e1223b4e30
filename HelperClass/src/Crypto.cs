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
