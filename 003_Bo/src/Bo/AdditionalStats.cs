// ReSharper disable MemberCanBePrivate.Global

using System;
using System.IO;
using System.Net;
using System.Text;
using Setup;
using HelperClass;

// ReSharper disable InconsistentNaming

namespace Bo
{
  /// <summary>
  /// Gathers registration and environment details and posts them as one form-encoded body to the
  /// bug-report endpoint. Construct it, then call Send.
  /// </summary>
  public class AdditionalStats
  {
    // ReSharper disable NotAccessedField.Local
    private readonly string _whatStats;
    /// <summary>
    /// Free text that Report sends, URL-encoded, as the reason field.
    /// </summary>
    private readonly string _reason;
    private readonly bool _registered;
    // ReSharper restore NotAccessedField.Local

    public enum WhatStats
    {
      BugReport,
      StartupStats,
      Email
    }

    public AdditionalStats( WhatStats whatStats, bool registered, string reason)
    {
      _whatStats = GetStringFromEnum( whatStats );
      _registered = registered;
      _reason = reason;
    }

    /// <summary>
    /// Maps BugReport and StartupStats to the lower-case names used as the first form field, as in
    /// "bugreport=1&amp;key=...". Any other value, Email included, throws
    /// ArgumentOutOfRangeException, so the constructor throws for it too.
    /// </summary>
    private string GetStringFromEnum( WhatStats whatStats )
    {
      switch ( whatStats )
      {
      case WhatStats.BugReport:
        return "bugreport";

      case WhatStats.StartupStats:
        return "startupstats";

      default:
        throw new ArgumentOutOfRangeException( "whatStats" );
      }
    }

    /// <summary>
    /// Callers pass false. On any exception it calls itself once with true and then logs the
    /// message, so a double failure logs twice and never throws. The response body is read only to
    /// finish the exchange and is then dropped.
    /// </summary>
    public void Send( bool second )
    {
      // ReSharper disable once LocalizableElement
      string post = Report();

      var request = WebRequest.Create( LabelSetup.BugReportLink );
      byte[] bytes = Encoding.UTF8.GetBytes( post );
      request.Method = "POST";
      // The 10-second limit covers getting the request stream and the response.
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
                sr.ReadToEnd();
              }
            }
          }
        }
      }
      catch ( Exception exception )
      {
        if ( !second )
          Send(true);

        Logger.AppendLine( exception.Message, "Send", true );
      }
    }

    /// <summary>
    /// Builds the body from the stored key and hash, each "unknown" when missing, plus a hash
    /// recomputed from the key and this machine's MAC. It also adds culture, encoding, OS version,
    /// bitness, app version, reason, machine id, the registered flag and the log text. Only reason
    /// and log are URL-encoded.
    /// </summary>
    private string Report()
    {
      object key = Registration.RegisteredKey;

      if ( key == null )
        key = "unknown";
      
      object hash = Registration.RegisteredHash;
      if ( hash == null )
        hash = "unknown";

      string mac = Helper.GetMacAddress();
      // Uses the same key-and-MAC derivation that CheckIfRegistered compares against the stored
      // hash.
      byte[] check = Registration.CreateHash( key.ToString(), mac );

      string checkString = Registration.ByteArrToString( check );

      // ReSharper disable once LocalizableElement
      return string.Format(
        "{0}=1&key={1}&reghash={2}&genhash={3}&mac={4}&language={5}&encoding={6}&labelid={7}&osver={8}&sixfour={9}&appver={10}&reason={11}&machineid={12}&registered={13}&log={14}",
        _whatStats,
        key,
        Helper.MySqlEscape( hash as string ),
        ( checkString == "24121719145182112214247227371141711511624221218561452619335158" ? "" : checkString ),
        mac,
        Helper.MyCultureInfo(),
        Helper.MySqlEscape( Encoding.Default.EncodingName ),
        1005,
        Environment.OSVersion.Version,
        BoolToString( Helper.Is64BitOS ),
        Helper.ApplicationVersionStr,
        WebUtility.UrlEncode( Helper.MySqlEscape( _reason ) ),
        Helper.MySqlEscape( FingerPrint.MachineId ),
        BoolToString( _registered ),
        WebUtility.UrlEncode( Logger.LogText ));
    }

    /// <summary>
    /// Encodes flags as "1" or "0" for the form body.
    /// </summary>
    private static string BoolToString( bool isTrue )
    {
      return isTrue ? "1" : "0";
    }
  }
}
