using System;
using System.Linq;
using System.Text.RegularExpressions;
using Interop.NorveLin;

namespace HelperClass
{
  /// <summary>
  /// Readable texts of the engine's enums.
  /// </summary>
  public static class EnumTranslator
  {
    private static readonly string[] ThreatLevels = { "None", "Low", "Medium", "High", "Very high" };

    /// <summary>
    /// The member's name in words, without the "SBModule_" prefix and the enum's own stem:
    /// SBScanControl_CleanerActionReportOnly is "Report only", SBThreatDefinitions_TRACE_FILE_FULL_PATH
    /// is "File full path". A value the enum does not define is given as its number.
    /// </summary>
    public static string Translate( Enum value )
    {
      string name = value.ToString();
      if ( !Enum.IsDefined( value.GetType(), value ) )
        return name;
      string typeName = value.GetType().Name;
      string stem = Regex.Replace( typeName.Substring( typeName.IndexOf( '_' ) + 1 ), "Enum$", "" );
      name = name.Substring( name.IndexOf( '_' ) + 1 );
      if ( name.Length > stem.Length && name.StartsWith( stem, StringComparison.OrdinalIgnoreCase ) )
        name = name.Substring( stem.Length ).TrimStart( '_' );
      string[] words = Regex.Matches( name, "[A-Z]+(?![a-z])|[A-Z]?[a-z]+|[0-9]+" ).Cast<Match>().Select( m => m.Value.ToLowerInvariant() ).ToArray();
      if ( words.Length == 0 )
        return name;
      string text = string.Join( " ", words );
      return char.ToUpperInvariant( text[ 0 ] ) + text.Substring( 1 );
    }

    /// <summary>
    /// A threat level from 0 (none) to 4 (very high); another number is given as it is.
    /// </summary>
    public static string TranslateThreatLevel( int level )
    {
      return level >= 0 && level < ThreatLevels.Length ? ThreatLevels[ level ] : level.ToString();
    }

    /// <summary>
    /// What the cleaner did with a threat, as a user reads it.
    /// </summary>
    public static string TranslateHuman( SBScanControl_CleanerActionEnum action )
    {
      switch ( action )
      {
      case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionFailed: return "Failed";
      case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionDelete: return "Deleted";
      case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionIgnore: return "Ignored";
      case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionQuarantine: return "Quarantined";
      case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionReportOnly: return "Reported only";
      case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionIgnoreAlways: return "Always ignored";
      case SBScanControl_CleanerActionEnum.SBScanControl_CleanerActionDisinfect: return "Disinfected";
      default: return Translate( action );
      }
    }
  }
}
