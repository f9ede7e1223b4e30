/*
 * Holds the backoffice configuration as public fields that Json.NET fills from the server reply or
 * from the encrypted backup. RemoteConfig accepts a reply only when JsonSuccess is true.
 */
using System;

namespace OnlineConfigurationClass
{
  public class OnlineConfiguration
  {
    public bool DelayTrialPopup;
    public int DelayTrialPopupByDays;
    public int TrialWillLastDays;
    public bool Trialenabled;
    public string BuyLink;
    public string AboutUs;
    public string Support;
    public string MainProductPage;
    public string Linkafterinstall;
    public string Linkafteruninstall;
    public string RenewLink;
    public DateTime? SplashPopupTime;
    private bool _showSplash;
    public bool ForceUpdate;
    public string PhoneNum;
    public string WillExpireDays;
    public bool JsonSuccess;
    public string MainProductPageText;

    /// <summary>
    /// Returns false whenever SplashPopupTime is missing or its year is 1900 or earlier, as with
    /// DateTime.MinValue; otherwise it returns the stored flag.
    /// </summary>
    public bool ShowSplash
    {
      get
      {
        if ( !SplashPopupTime.HasValue || SplashPopupTime.Value.Year <= 1900 )
          return false;
        return _showSplash;
      }
      set
      {
        _showSplash = value;
      }
    }
  }
}
