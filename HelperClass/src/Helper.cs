using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Setup;

namespace HelperClass
{
  public static class Helper
  {
    /// <summary>
    /// Escapes a value as MySQL does in a quoted string, for the form values posted to the
    /// back office.
    /// </summary>
    public static string MySqlEscape( string value )
    {
      if ( value == null )
        return null;
      return Regex.Replace( value, @"[\x00'""\b\n\r\t\x1A\\]", match =>
      {
        switch ( match.Value )
        {
        case "\0": return "\\0";
        case "\b": return "\\b";
        case "\n": return "\\n";
        case "\r": return "\\r";
        case "\t": return "\\t";
        case "\x1A": return "\\Z";
        default: return "\\" + match.Value;
        }
      } );
    }

    /// <summary>
    /// The physical address of the first working network card that is not a loopback, as
    /// twelve hex digits; empty when there is none.
    /// </summary>
    public static string GetMacAddress()
    {
      try
      {
        var card = NetworkInterface.GetAllNetworkInterfaces()
          .Where( nic => nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && nic.GetPhysicalAddress().GetAddressBytes().Length > 0 )
          .OrderByDescending( nic => nic.OperationalStatus == OperationalStatus.Up )
          .FirstOrDefault();
        return card == null ? "" : card.GetPhysicalAddress().ToString();
      }
      catch ( Exception )
      {
        return "";
      }
    }

    public static string ApplicationVersionStr
    {
      get { return ( Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly() ).GetName().Version.ToString(); }
    }

    /// <summary>
    /// The name of the user's culture, as taken by new CultureInfo(...) and sent as the language.
    /// </summary>
    public static string MyCultureInfo()
    {
      return CultureInfo.CurrentUICulture.Name;
    }

    /// <summary>
    /// The folder of the program's own data (the cached online configuration, the log).
    /// </summary>
    public static string AppData
    {
      get
      {
        string folder = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), LabelSetup.CompanyName, LabelSetup.LabelNameNoSpace );
        Directory.CreateDirectory( folder );
        return folder;
      }
    }

    /// <summary>
    /// The folder of the key files "1" (key) and "2" (hash) kept beside the registry values.
    /// </summary>
    public static string DocumentsFolder
    {
      get { return Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.MyDocuments ), LabelSetup.LabelNameNoSpace ); }
    }

    public static bool Is64BitOS
    {
      get { return Environment.Is64BitOperatingSystem; }
    }

    public static int? GetCustom1Key()
    {
      // ReSharper disable once LocalizableElement
      object key = Registry.GetValue( string.Format( "HKEY_CURRENT_USER\\Software\\{0}\\{1}", LabelSetup.CompanyName, LabelSetup.LabelName ), "Custom1",
        null );
      if ( key == null )
        return null;
      return Convert.ToInt32( key );
    }

    public static int? GetCustom2Key()
    {
      // ReSharper disable once LocalizableElement
      object key = Registry.GetValue( string.Format( "HKEY_CURRENT_USER\\Software\\{0}\\{1}", LabelSetup.CompanyName, LabelSetup.LabelName ), "Custom2",
        null );
      if ( key == null )
        return null;
      return Convert.ToInt32( key );
    }

    /// <summary>
    /// Moves the mouse, in messages, over every icon of the notification area, so that icons of
    /// programs that have ended are taken away.
    /// </summary>
    public static void RefreshTrayArea()
    {
      IntPtr tray = FindWindow( "Shell_TrayWnd", null );
      IntPtr notify = FindWindowEx( tray, IntPtr.Zero, "TrayNotifyWnd", null );
      IntPtr pager = FindWindowEx( notify, IntPtr.Zero, "SysPager", null );
      IntPtr toolbar = FindWindowEx( pager, IntPtr.Zero, "ToolbarWindow32", null );
      RECT rect;
      if ( toolbar == IntPtr.Zero || !GetClientRect( toolbar, out rect ) )
        return;
      for ( int x = 0; x < rect.Right; x += 5 )
        for ( int y = 0; y < rect.Bottom; y += 5 )
          SendMessage( toolbar, WmMouseMove, IntPtr.Zero, (IntPtr)( ( y << 16 ) + x ) );
    }

    private const uint WmMouseMove = 0x0200;

    [StructLayout( LayoutKind.Sequential )]
    private struct RECT
    {
      public int Left, Top, Right, Bottom;
    }

    [DllImport( "user32.dll", CharSet = CharSet.Unicode )]
    private static extern IntPtr FindWindow( string className, string windowName );

    [DllImport( "user32.dll", CharSet = CharSet.Unicode )]
    private static extern IntPtr FindWindowEx( IntPtr parent, IntPtr childAfter, string className, string windowName );

    [DllImport( "user32.dll" )]
    private static extern bool GetClientRect( IntPtr window, out RECT rect );

    [DllImport( "user32.dll" )]
    private static extern IntPtr SendMessage( IntPtr window, uint message, IntPtr wParam, IntPtr lParam );
  }
}
