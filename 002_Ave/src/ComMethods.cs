/*
 * Holds one instance of each COM controller the application talks to and wraps a few of their
 * calls. These calls start a scan, read the scanner state and the ApState/ApStatus pair, and turn
 * those enum values into translated strings. The constructor creates all eight controllers at
 * once, so a failing COM creation throws from it before any member can be used. TestService is
 * static and needs no instance: it checks whether the service object can be created and queried,
 * retrying briefly.
 */
using System;
using System.IO;
using System.Threading;
using Interop.NorveLin;

namespace Ave
{
    public class ComMethods
    {
        /// <summary>
        /// SBService Controller com object
        /// </summary>
        public SBService ServiceController;
        /// <summary>
        /// ScanControls Controller com object
        /// </summary>
        public SBScanControl ScanController;
        /// <summary>
        /// ThreatDefinitions Controller com object. Used to scan a single file
        /// </summary>
        public SBThreatDefinitions ThreatDefsController;
        /// <summary>
        /// Logger Controller com object
        /// </summary>
        public SBLogger LoggerController;
        /// <summary>
        /// Active Protection Controller com object
        /// </summary>
        public SBActiveProtection ActiveProtection;
        /// <summary>
        /// EmailAv Controller com object
        /// </summary>
        public SBEmailAV EmailAv;
        /// <summary>
        /// SoftUpdate Controller com object
        /// </summary>
        public SBSoftwareUpdates SoftUpdate;
        /// <summary>
        /// Quarantine Controller com object
        /// </summary>
        public SBQuarantine Quarantine;

        public ComMethods()
        {
            // Each constructor call creates its own COM object. If one of them fails, the
            // exception leaves this constructor and no ComMethods instance is returned.
            ServiceController = new SBServiceClass();
            ScanController = new SBScanControlClass();
            ThreatDefsController = new SBThreatDefinitionsClass();
            LoggerController = new SBLoggerClass();
            ActiveProtection = new SBActiveProtectionClass();
            EmailAv = new SBEmailAVClass();
            SoftUpdate = new SBSoftwareUpdatesClass();
            Quarantine = new SBQuarantineClass();
        }

        /// <summary>
        /// Tries up to five times to create an SBServiceClass and call GetServiceState, and returns
        /// true on the first success. A failed attempt stores the exception message in reason and
        /// waits 300 ms before the next try, so a service that never answers costs about 1.5
        /// seconds of sleep plus the call time. reason stays empty if the first attempt succeeds.
        /// </summary>
        public static bool TestService(out string reason)
        {
            SBService_StateEnum state;
            var retVal = false;
            reason = "";

            for (var i = 0; i < 5;i++)
            {
                try
                {
                    var test = new SBServiceClass();
                    // The returned state is discarded; only the fact that the call returned
                    // without throwing counts.
                    test.GetServiceState(out state);
                    retVal = true;
                    // Leaving the loop here also skips the sleep below, so a success returns at
                    // once.
                    break;
                }
                catch (Exception ex)
                {
                    reason = ex.Message;
                }
                Thread.Sleep(300);
            }
            return retVal;
        }

        public delegate void ScanSingleFile(FileInfo file, uint threatId, TimeSpan timeElapsed, uint numDetected);

        public event ScanSingleFile OnScanSingleFile;

        public delegate void SingleScanEnd();

        public event SingleScanEnd OnSingleScanEnd;



        /// <summary>
        /// Start a scan with the specified scan type.
        /// </summary>
        /// <param name="type">Type of Scan to execute.</param>
        public void Scan(SBScanControl_ScanTypeEnum type)
        {
            ScanController.Scan(type);
        }

        /// <summary>
        /// Gets the current state of the Scanner via SBScanControl com object.
        /// </summary>
        public SBScanControl_StateEnum ScannerState
        {
            get
            {
                sbyte isCustomScan;
                SBScanControl_StateEnum state;
                // The isCustomScan out value is discarded and only the state is returned.
                ScanController.GetScanState(out state, out isCustomScan);
                return state;
            }
        }
        /// <summary>
        /// Gets the current state of the AP
        /// </summary>
        public SBActiveProtection_StateEnum ApState
        {
            get
            {
                SBActiveProtection_StateEnum eState;
                SBActiveProtection_StatusEnum eStatus;
                // ApState and ApStatus each make their own GetAPState call, so reading both issues
                // two calls whose results may come from different moments.
                ActiveProtection.GetAPState(out eState, out eStatus);
                return eState;
            }
        }
        /// <summary>
        /// Get the Status of the AP
        /// </summary>
        public SBActiveProtection_StatusEnum ApStatus
        {
            get
            {
                SBActiveProtection_StateEnum eState;
                SBActiveProtection_StatusEnum eStatus;
                ActiveProtection.GetAPState(out eState, out eStatus);
                return eStatus;
            }
        }

        /// <summary>
        /// Maps each of the four named states to a translated string. Any other value, which a cast
        /// from an integer can produce, throws ArgumentOutOfRangeException.
        /// </summary>
        public string StateToStr(SBActiveProtection_StateEnum state)
        {
            switch (state)
            {
                case SBActiveProtection_StateEnum.SBActiveProtection_StateUnspecified:
                    return Translation.Strings.ComMethods_StateToStr_Unspecified;
                case SBActiveProtection_StateEnum.SBActiveProtection_StateDisabled:
                    return Translation.Strings.ComMethods_StateToStr_Disabled;
                case SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled:
                    return Translation.Strings.ComMethods_StateToStr_Enabled;
                case SBActiveProtection_StateEnum.SBActiveProtection_StateSnoozed:
                    return Translation.Strings.ComMethods_StateToStr_Snoozed;
                default:
                    throw new ArgumentOutOfRangeException("state");
            }
        }

        public string StatusToStr(SBActiveProtection_StatusEnum status)
        {
            switch (status)
            {
                case SBActiveProtection_StatusEnum.SBActiveProtection_StatusUnspecified:
                    // Unspecified status reuses the translated string for the unspecified state.
                    return Translation.Strings.ComMethods_StateToStr_Unspecified;
                case SBActiveProtection_StatusEnum.SBActiveProtection_StatusOk:
                    return Translation.Strings.ComMethods_StatusToStr_OK;
                case SBActiveProtection_StatusEnum.SBActiveProtection_StatusRebootRequired:
                    return Translation.Strings.ComMethods_StatusToStr_Reboot_required;
                case SBActiveProtection_StatusEnum.SBActiveProtection_StatusError:
                    return Translation.Strings.ComMethods_StatusToStr_Error;
                default:
                    throw new ArgumentOutOfRangeException("status");
            }
        }

        /// <summary>
        /// Unlike the two methods above, this one never throws. The switch matches whole values
        /// only, so just Disabled and TDIDriverErrorBit get their own strings, and every other
        /// value, including one combining that bit with others, is shown as Enabled.
        /// </summary>
        public string EstateToStr(SBEmailAV_StateEnum eState)
        {
            switch (eState)
            {
                case SBEmailAV_StateEnum.SBEmailAV_StateDisabled:
                    return Translation.Strings.ComMethods_StateToStr_Disabled;
                case SBEmailAV_StateEnum.SBEmailAV_StateTDIDriverErrorBit:
                    return Translation.Strings.ComMethods_StatusToStr_Error;
                default:
                    return Translation.Strings.ComMethods_StateToStr_Enabled;
            }
        }

    }
}
