using System.Configuration;

namespace Setup
{
  /// <summary>
  /// The label this build is made for. The back-office links are settings of the application's
  /// config file (appSettings BackofficeLink and BugReportLink).
  /// </summary>
  public static class LabelSetup
  {
    public const string CompanyName = "Security";
    public const string LabelName = "Security Client";

    public static string LabelNameNoSpace
    {
      get { return LabelName.Replace( " ", "" ); }
    }

    public static string BackofficeLink
    {
      get { return ConfigurationManager.AppSettings[ "BackofficeLink" ]; }
    }

    public static string BugReportLink
    {
      get { return ConfigurationManager.AppSettings[ "BugReportLink" ]; }
    }
  }
}
