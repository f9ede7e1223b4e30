/*
 * Fetches the remote product configuration by POSTing a form to the backoffice endpoint, with one
 * retry, and parses the JSON reply into an OnlineConfiguration. The constructor builds the body
 * from the label id, optional mark1/mark2, language and key before it makes the request. When
 * globals are to be assigned, a successful fetch is encrypted into a local backup file and copied
 * field by field into Global. A failed fetch instead loads the last backup, which is exposed
 * through OnlineConfig but not copied into Global.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using HelperClass;
using Newtonsoft.Json;
using OnlineConfigurationClass;
using Setup;

namespace Bo
{
  public class Backoffice
  {
    private string PostData
    {
      get; set;
    }
    /// <summary>
    /// Holds the encrypted JSON of the last successful fetch, under the application data folder.
    /// ReadConfigFile and WriteConfigFile share this path.
    /// </summary>
    private static readonly string BackupFile = Path.Combine(Helper.AppData, "oconfig");
    /// <summary>
    /// Chooses one of four bodies by which custom keys have values. For example, only custom2 = 7
    /// gives "all=1&amp;labelid=1005&amp;mark2=7".
    /// </summary>
    private static string PostString
    {
      get
      {
        var custom1 = Helper.GetCustom1Key();
        var custom2 = Helper.GetCustom2Key();

        if ( !custom1.HasValue && !custom2.HasValue )
        // ReSharper disable once LocalizableElement
        return string.Format( "all=1&labelid={0}", 1005 );
        if ( custom1.HasValue && custom2.HasValue )
        // ReSharper disable once LocalizableElement
        return string.Format( "all=1&labelid={0}&mark1={1}&mark2={2}", 1005, custom1, custom2 );
        if ( !custom1.HasValue )
        // ReSharper disable once LocalizableElement
        return string.Format( "all=1&labelid={0}&mark2={1}", 1005, custom2 );
        // ReSharper disable once LocalizableElement
        return string.Format( "all=1&labelid={0}&mark1={1}", 1005, custom1 );
      }
    }

    /// <summary>
    /// All the work happens in the constructor, including up to two 5-second network attempts, so
    /// it can block. With assignGlobal false, only the remote result is kept: no backup is written
    /// or read, and OnlineConfig may be null.
    /// </summary>
    public Backoffice( string key, bool assignGlobal )
    {
      string language = Helper.MyCultureInfo();

      PostData = PostString;

      // Language is appended only when non-null. The key is appended without URL encoding.
      if ( language != null )
        PostData += string.Format( "&lang={0}", language );

      PostData += string.Format( "&key={0}", key );
      OnlineConfig = RemoteConfig();

      if ( !assignGlobal )
        return;

      if ( OnlineConfig != null )
      {
        WriteConfigFile();
        Global.AboutUs = OnlineConfig.AboutUs;
        Global.DelayTrialPopup = OnlineConfig.DelayTrialPopup;
        Global.DelayTrialPopupByDays = OnlineConfig.DelayTrialPopupByDays;
        Global.TrialWillLastDays = OnlineConfig.TrialWillLastDays;
        Global.Trialenabled = OnlineConfig.Trialenabled;
        Global.BuyLink = OnlineConfig.BuyLink;
        Global.Support = OnlineConfig.Support;
        Global.MainProductPage = OnlineConfig.MainProductPage;
        Global.MainProductPageText = OnlineConfig.MainProductPageText;
        Global.Linkafterinstall = OnlineConfig.Linkafterinstall;
        Global.Linkafteruninstall = OnlineConfig.Linkafteruninstall;
        Global.RenewLink = OnlineConfig.RenewLink;
        // A missing splash time becomes DateTime.MinValue.
        Global.SplashPopupTime = OnlineConfig.SplashPopupTime.HasValue ? OnlineConfig.SplashPopupTime.Value : DateTime.MinValue;
        Global.ForceUpdate = OnlineConfig.ForceUpdate;
        Global.PhoneNum = OnlineConfig.PhoneNum;
        Global.WillExpireDays = OnlineConfig.WillExpireDays;
      } else
      {
        // OnlineConfig can still be null here if no backup exists or the backup cannot be
        // decrypted or parsed.
        OnlineConfig = ReadConfigFile();
      }
    }

    /// <summary>
    /// Returns null when neither the remote config nor the backup was obtained.
    /// </summary>
    public string UninstallLink
    {
      get
      {
        return OnlineConfig != null ? OnlineConfig.Linkafteruninstall : null;
      }
    }

    public string InstallLink
    {
      get
      {
        return OnlineConfig != null ? OnlineConfig.Linkafterinstall : null;
      }
    }

    /// <summary>
    /// Public and static, so callers can load the cached config without a network call. Any read,
    /// decrypt or JSON failure is logged and yields null.
    /// </summary>
    public static OnlineConfiguration ReadConfigFile()
    {
      // ReSharper disable once LocalizableElement
      if ( !File.Exists( BackupFile ) )
        return null;

      try
      {
        using ( var sr = new StreamReader( BackupFile ) )
        {
          var crypto = new Crypto();

          string decryptedString = crypto.DecryptStringAes( sr.ReadToEnd() );

          return JsonConvert.DeserializeObject<OnlineConfiguration>( decryptedString );
        }
      }
      catch ( Exception exception )
      {
        Logger.AppendLine( exception.Message, "Backoffice.ReadConfigFile", true );
        return null;
      }
    }

    /// <summary>
    /// Overwrites the backup with the AES-encrypted JSON of OnlineConfig. Failures are logged and
    /// swallowed, so the constructor still goes on to assign globals.
    /// </summary>
    private void WriteConfigFile()
    {
      try
      {
        string serializeObject = JsonConvert.SerializeObject( OnlineConfig );

        var crypto = new Crypto();
        using ( var streamWriter = new StreamWriter( BackupFile, false ) )
        {
          streamWriter.Write( crypto.EncryptStringAes( serializeObject ) );
        }
      }
      catch ( Exception exception )
      {
        Logger.AppendLine( exception.Message, "Backoffice.WriteConfigFile", true );
      }
    }

    public OnlineConfiguration OnlineConfig
    {
      get; private set;
    }

    /// <summary>
    /// Returns null when no response arrives, when parsing throws, or when the reply has
    /// JsonSuccess false. A literal JSON null reply also comes back as null.
    /// </summary>
    private OnlineConfiguration RemoteConfig()
    {
      try
      {
        string result = Request( false );

        if ( result == null )
          return null;

        var configuration = JsonConvert.DeserializeObject<OnlineConfiguration>( result );
        if ( configuration != null && !configuration.JsonSuccess )
          return null;

        return configuration;
      }
      catch ( Exception exception )
      {
        Logger.AppendLine( exception.Message, "Backoffice.RemoteConfig", true );
        return null;
      }
    }

    /// <summary>
    /// Callers pass false. On failure it retries once with true; only the second failure is logged
    /// and returns null.
    /// </summary>
    private string Request( bool secondTime )
    {
      var request = WebRequest.Create( LabelSetup.BackofficeLink );
      byte[] bytes = Encoding.UTF8.GetBytes( PostData );
      request.Method = "POST";
      request.Timeout = 5000;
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
                return sr.ReadToEnd();
              }
            }
          }
        }
      }
      catch ( Exception exception )
      {
        if ( !secondTime )
          return Request(true);

        Logger.AppendLine( exception.Message, "Request", true );
        return null;
      }
    }
  }
}
