/*
 * Handles license keys: format checks, online activation and status queries against the backoffice
 * endpoint, and a local check that the stored key belongs to this machine. The key is read from
 * the registry value Name, or from documents-folder file "1". Its machine-bound hash is read from
 * Name2, or from file "2". CreateHash derives that hash from the key, and ByteArrToString renders
 * it as text. CheckIfRegistered recomputes the hash, compares it, and optionally asks the server.
 * The yes/no server queries treat a trimmed "1" reply as success.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using HelperClass;
using Microsoft.Win32;
using Setup;

namespace Bo
{
  public class Registration
  {
    /// <summary>
    /// Rejects malformed keys before any network call. The loop runs i = 0..5, so there are up to
    /// six activation checks, returning on the first success.
    /// </summary>
    public static bool OnlineCheckKey( string key )
    {
      if ( !CheckKeyFormat( key ) )
        return false;

      // sometimes the request fails
      // so we have to retry few times
      for ( int i = 0; i <= 5; i++ )
      {
        bool canBeActivated = KeyCanBeActivated( key );
        if ( canBeActivated )
          return true;
      }
      return false;
    }

    /// <summary>
    /// Throws on a null key. Expects 29 characters with hyphens at indexes 5, 11 and 17, e.g.
    /// "ABCDE-FGHIJ-KLMNO-PQRSTUVWXYZ". The last group is 11 characters, and no other character is
    /// restricted.
    /// </summary>
    public static bool CheckKeyFormat( string key )
    {
      if ( key.Length != 29 )
        return false;

      if ( !CheckHypens( key ) )
        return false;

      return true;
    }

    /// <summary>
    /// Asks whether the key may be activated. Returns false on an empty reply, on any reply other
    /// than "1" after trimming, or on any exception; OnlineCheckKey's loop then tries again.
    /// </summary>
    private static bool KeyCanBeActivated( string key )
    {
      // ReSharper disable once LocalizableElement
      string postKeyCheck = string.Format(
        "keychecking=1&checkcanbeactivated=1&labelid={1}&key={0}", key, 1005 );

      var request = WebRequest.Create( LabelSetup.BackofficeLink );
      byte[] bytes = Encoding.UTF8.GetBytes( postKeyCheck );
      request.Method = "POST";
      request.Timeout = 10000;
      request.ContentType = "application/x-www-form-urlencoded";
      request.ContentLength = bytes.Length;
      try
      {
        using ( Stream stream = request.GetRequestStream() )
        {
          stream.Write( bytes, 0, bytes.Length );
          using ( var webResponse = request.GetResponse() )
          {
            using ( Stream streamRead = webResponse.GetResponseStream() )
            {
              using ( var sr = new StreamReader( streamRead ) )
              {
                string result = sr.ReadToEnd();

                if ( string.IsNullOrEmpty( result ) )
                  return false;

                // ReSharper disable once LocalizableElement
                return result.Trim() == "1";
              }
            }
          }
        }
      }
      catch ( Exception )
      {
        return false;
      }
    }

    /// <summary>
    /// Inspects only indexes 5, 11 and 17. All three are reached only when the key has at least 18
    /// characters, which CheckKeyFormat ensures by checking the length first.
    /// </summary>
    private static bool CheckHypens( string key )
    {
      for ( int index = 0; index < key.Length; ++index )
      {
        switch ( index )
        {
        case 5:
        case 11:
        case 17:
          if ( key[ index ] != '-' )
            return false;
          continue;
        }
      }
      return true;
    }

    /// <summary>
    /// Checks locally first. It fails with a reason when the key or hash is missing, or when the
    /// hash recomputed from the key and current MAC differs from the stored one, so a changed MAC
    /// fails here. Only after that, and only if checkOnline is set, do up to five server queries
    /// run. reason is empty on success.
    /// </summary>
    public static bool CheckIfRegistered( bool checkOnline, out string reason )
    {
      object key = RegisteredKey;

      if ( key == null )
      {
        reason = "Key is null";
        return false;
      }


      object hash = RegisteredHash;
      if ( hash == null )
      {
        reason = "Hash is null";
        return false;
      }

      string mac = Helper.GetMacAddress();

      var check = ByteArrToString( CreateHash( key.ToString(), mac ) );

      // The as cast yields null for a non-string stored value, and null never equals the computed
      // string.
      if ( !string.Equals( hash as string, check, StringComparison.InvariantCulture ) )
      {
        reason = "Hash is different";
        return false;
      }

      if ( checkOnline && !OnlineCheckIfRegistered( key.ToString(), 5, 0, out reason ) )
        return false;

      reason = "";
      return true;
    }

    /// <summary>
    /// Retries by recursion. A reply of "1" returns true, "0" returns false with a reason, and any
    /// other reply throws into the catch. Each failure increments startWith and recurses while it
    /// is below howMany. Traced with howMany 5 and startWith 0: five failures in a row leave
    /// startWith at 5 in the last call. That call falls out of the catch and returns true, with
    /// reason holding the last exception message.
    /// </summary>
    private static bool OnlineCheckIfRegistered( string key, int howMany, int startWith, out string reason )
    {
      var request = WebRequest.Create( LabelSetup.BackofficeLink );
      string postKeyCheck = string.Format(
        "keychecking=1&checkifactivated=1&labelid={1}&key={0}", key, 1005 );
      byte[] bytes = Encoding.UTF8.GetBytes( postKeyCheck );
      request.Method = "POST";
      request.Timeout = 10000;
      request.ContentType = "application/x-www-form-urlencoded";
      request.ContentLength = bytes.Length;

      try
      {
        using ( Stream stream = request.GetRequestStream() )
        {
          stream.Write( bytes, 0, bytes.Length );
          using ( var webResponse = request.GetResponse() )
          {
            using ( Stream streamRead = webResponse.GetResponseStream() )
            {
              using ( var streamReader = new StreamReader( streamRead ) )
              {
                // ReSharper disable once LocalizableElement
                string result = streamReader.ReadToEnd().Trim();

                if ( result == "1" )
                {
                  reason = "";
                  return true;
                }

                if ( result == "0" )
                {
                  reason = "Key is used, not activated or disabled";
                  return false;
                }

                // ReSharper disable once LocalizableElement
                throw new Exception( string.Format( "Callback result invalid. {0}", result ));
              }
            }
          }
        }
      }
      catch ( Exception exception )
      {
        startWith++;

        reason = String.Format( "{0}", exception.Message );

        HelperClass.Logger.AppendLine( exception.Message, "OnlineCheckIfRegistered", true );

        if ( startWith < howMany )
          return OnlineCheckIfRegistered( key, howMany, startWith, out reason );
      }

      // Reached only from the catch without recursing, that is, when the incremented startWith is
      // no longer below howMany.
      if ( startWith == howMany ) 
        return true;

      return false;
    }

    /// <summary>
    /// Concatenates each byte in decimal with no separator, so {1, 23, 200} gives "123200". This
    /// text is the hash format that is stored, compared and posted.
    /// </summary>
    public static string ByteArrToString( byte[] hash )
    {
      var sb = new StringBuilder();
      // ReSharper disable once LoopCanBeConvertedToQuery
      foreach ( var t in hash )
      {
        sb.Append( t );
      }

      return sb.ToString();
    }

    /// <summary>
    /// Derives TripleDES key bytes from the UTF-16 bytes of the key through Crypto.CryptDeriveKey
    /// and returns the provider's Key. Any exception while deriving or assigning the key returns
    /// null. The finally block clears the provider after the return value has been read.
    /// </summary>
    public static byte[] CreateHash( string key, string mac )
    {
      byte[] entropy = Encoding.Unicode.GetBytes( key );

      var cryptoProvider = new TripleDESCryptoServiceProvider();
      try
      {
        // PasswordDeriveBytes( entropy, mac ).CryptDeriveKey( "TripleDES", "SHA1", 192, iv ) on
        // Windows; Mono has no CryptoAPI.
        cryptoProvider.Key = Crypto.CryptDeriveKey( entropy );
        return cryptoProvider.Key;
      }
      catch
      {
        return null;
      }
      finally
      {
        cryptoProvider.Clear();
      }
    }

    /// <summary>
    /// Reads the registry first; the file is read only when the registry value is absent. A file
    /// read error is logged and gives null.
    /// </summary>
    public static object RegisteredKey
    {
      get
      {
        // With null as the default, this is null when either the registry key or the value is
        // missing.
        object key = Registry.GetValue( string.Format( "HKEY_CURRENT_USER\\Software\\{0}Validity", LabelSetup.LabelNameNoSpace ), "Name", null );
        if ( key != null )
          return key;

        if ( !File.Exists( Path.Combine( Helper.DocumentsFolder, "1" ) ) )
          return null;

        try
        {
          using ( var sr = new StreamReader(Path.Combine(Helper.DocumentsFolder, "1")))
          {
            key = sr.ReadToEnd();
          }
          return key;
        }
        catch ( Exception exception )
        {
          HelperClass.Logger.AppendLine( exception.Message, "RegisteredKey", true );
        }
        return null;
      }
    }

    /// <summary>
    /// Uses the same lookup as RegisteredKey, but for registry value Name2 and file "2".
    /// </summary>
    public static object RegisteredHash
    {
      get
      {
        object key = Registry.GetValue( string.Format( "HKEY_CURRENT_USER\\Software\\{0}Validity", LabelSetup.LabelNameNoSpace ), "Name2", null );
        if ( key != null )
          return key;

        if ( !File.Exists( Path.Combine( Helper.DocumentsFolder, "2"  ) ) )
          return null;

        try
        {
          using ( var sr = new StreamReader (Path.Combine (Helper.DocumentsFolder, "2")))
          {
            key = sr.ReadToEnd();
          }
          return key;
        }
        catch ( Exception exception )
        {
          HelperClass.Logger.AppendLine( exception.Message, "RegisteredHash", true );
        }
        return null;
      }
    }

    /// <summary>
    /// Computes this machine's hash and asks the server to activate the key for it. A null hash
    /// throws before any request, outside the retry. The body carries custom1/custom2 only when
    /// they have values. Succeeds only when the trimmed reply is "1". Any exception triggers one
    /// retry with secondTry true, after which it returns false.
    /// </summary>
    public static bool EnableKey(string key, bool secondTry)
    {
      string mac = Helper.GetMacAddress();

      byte[] hash = CreateHash( key, mac );

      if ( hash == null ) 
        throw new Exception( "Unable to generate key" );

      string hashString = ByteArrToString(hash);


      var request = WebRequest.Create( LabelSetup.BackofficeLink );

      string machineId = Helper.MySqlEscape( FingerPrint.MachineId );
      int? custom1 = Helper.GetCustom1Key();
      int? custom2 = Helper.GetCustom2Key();
      string postRequest;
      if ( custom1.HasValue && custom2.HasValue )
      // ReSharper disable once LocalizableElement
        postRequest = string.Format( "activate=1&labelid={3}&mac={0}&hash={1}&key={2}&custom1={4}&custom2={5}&machineid={6}",
          mac, hashString, key, 1005, custom1, custom2, machineId );
      else if ( custom1.HasValue )
      // ReSharper disable once LocalizableElement
        postRequest = string.Format( "activate=1&labelid={3}&mac={0}&hash={1}&key={2}&custom1={4}&machineid={5}",
          mac, hashString, key, 1005, custom1, machineId );
      else if ( custom2.HasValue ) 
      // ReSharper disable once LocalizableElement
        postRequest = string.Format( "activate=1&labelid={3}&mac={0}&hash={1}&key={2}&custom2={4}&machineid={5}",
          mac, hashString, key, 1005, custom2, machineId );
      else
      // ReSharper disable once LocalizableElement
        postRequest = string.Format( "activate=1&labelid={3}&mac={0}&hash={1}&key={2}&machineid={4}",
          mac, hashString, key, 1005, machineId );

      byte[] bytes = Encoding.UTF8.GetBytes( postRequest );
      // No Timeout is set here, so the WebRequest default of 100 seconds applies.
      request.Method = "POST";
      request.ContentType = "application/x-www-form-urlencoded";
      request.ContentLength = bytes.Length;

      try
      {
        using ( Stream stream = request.GetRequestStream())
        {
          stream.Write(bytes, 0, bytes.Length);
          using ( var webResponse = request.GetResponse() )
          {
            using (Stream streamRead = webResponse.GetResponseStream())
            {
              using ( var sr = new StreamReader( streamRead ) )
              {
                string result = sr.ReadToEnd().Trim();

                streamRead.Close();
                // ReSharper disable once LocalizableElement
                bool success = ( result == "1" );
                return success;
              }
            }
          }
        }
      } catch
      {
        if ( !secondTry )
          return EnableKey( key, true );

        return false;
      }
    }

    /// <summary>
    /// Returns DateTime.MinValue without a request when there is no stored key. The reply is parsed
    /// with DateTime.TryParse under the current culture. An unparsable reply or any exception also
    /// gives MinValue, so a failure looks the same as no date.
    /// </summary>
    public static DateTime ExpirationDate()
    {
      object key = RegisteredKey;
      if ( key == null )
        return DateTime.MinValue;

      var request = WebRequest.Create( LabelSetup.BackofficeLink );
      // ReSharper disable once LocalizableElement
      string expirationDateQuery = string.Format( "expirationdate=1&key={0}&labelid={1}", key, 1005 );
      byte[] bytes = Encoding.UTF8.GetBytes( expirationDateQuery );
      request.Method = "POST";
      request.Timeout = 10000;
      request.ContentType = "application/x-www-form-urlencoded";
      request.ContentLength = bytes.Length;

      try
      {
        using ( Stream stream = request.GetRequestStream() )
        {
          stream.Write( bytes, 0, bytes.Length );
          using ( var webResponse = request.GetResponse() )
          {
            using ( Stream streamRead = webResponse.GetResponseStream() )
            {
              using ( var streamReader = new StreamReader( streamRead ) )
              {
                string result = streamReader.ReadToEnd().Trim();

                DateTime resp = DateTime.MinValue;
                DateTime.TryParse( result, out resp );

                return resp;
              }
            }
          }
        }
      }
      catch ( Exception exception )
      {
        HelperClass.Logger.AppendLine( exception.Message, "OnlineCheckIfRegistered", true );
      }
      return DateTime.MinValue;
    }
  }
}
