using System;

namespace HelperClass
{
  /// <summary>
  /// Values of the online configuration, set by Backoffice for the rest of the program.
  /// </summary>
  public static class Global
  {
    public static string AboutUs;
    public static bool DelayTrialPopup;
    public static int DelayTrialPopupByDays;
    public static int TrialWillLastDays;
    public static bool Trialenabled;
    public static string BuyLink;
    public static string Support;
    public static string MainProductPage;
    public static string MainProductPageText;
    public static string Linkafterinstall;
    public static string Linkafteruninstall;
    public static string RenewLink;
    public static DateTime SplashPopupTime;
    public static bool ForceUpdate;
    public static string PhoneNum;
    public static string WillExpireDays;
  }
}
