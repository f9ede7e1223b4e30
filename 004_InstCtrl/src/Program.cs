/*
 * Reports install, uninstall and start/stop statistics to a back-office URL, or runs a
 * threat-definitions update, depending on the first command-line argument. The statistics paths
 * build a form-encoded body and POST it with WebRequest, print the server's reply to stdout, and
 * record any exception in a local log file. The update path registers a merge callback and asks
 * for an update check. It then polls a status field that only the callback writes, while a timer
 * repeats the check if callbacks stop coming. Its exit code reflects the final status.
 */
using System;
using System.IO;
using System.Net;
using Interop.NorveLin;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using HelperClass;
using Ave;

namespace InstCtrl
{
    static class Program
    {
        /// <summary>
        /// Created only in the update branch of Main, so timer_Tick, which dereferences it, is only
        /// safe while that branch runs.
        /// </summary>
        static ComMethods _com;
        /// <summary>
        /// Set when the class initializes and refreshed on each callback; timer_Tick measures
        /// callback silence from this value.
        /// </summary>
        private static DateTime _lastStatus = DateTime.Now;

        /// <summary>
        /// Written by OnThreatDefsUpdate on the callback's thread and polled by Main's wait loop;
        /// the loop ends once this holds one of five terminal values.
        /// </summary>
        private static SBThreatDefinitions_StatusEnum _status;

        /// <summary>
        /// install|uninstall [custom1 [custom2]]: installation statistics; startstop: the start and
        /// stop time statistics; update: a definitions update, with progress lines on stdout.
        /// </summary>
        static int Main(string[] args)
        {
            // An empty argument list maps to the empty string, which falls to the usage branch and
            // exits with 2.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "install":
                    Send(args, "1");
                    return 0;
                case "uninstall":
                    Send(args, "0");
                    return 0;
                case "startstop":
                    SendStartStop();
                    return 0;
                case "update":
                    _com = new ComMethods();
                    _com.ThreatDefsController.add_ThreatDefMergeCB(OnThreatDefsUpdate);
                    // The check has to start after the callback is registered, or progress reports
                    // could arrive before the handler is in place.
                    _com.ThreatDefsController.SPURSCheckForUpdate();
                    // The timer first fires after 10 seconds and then every 10 seconds, on a
                    // thread-pool thread. The using block disposes it when the wait ends, which
                    // stops further re-checks.
                    using (new System.Threading.Timer(state => timer_Tick(null, EventArgs.Empty), null, 10000, 10000))
                    {
                        // Busy-waits in 100 ms steps; with no terminal callback the process never
                        // exits.
                        while (_status != SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Done && _status != SBThreatDefinitions_StatusEnum.SBThreatDefinitions_NoUpdateNeeded
                            && _status != SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Cancelled && _status != SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Failed
                            && _status != SBThreatDefinitions_StatusEnum.SBThreatDefinitions_NotAllowed)
                            Thread.Sleep(100);
                    }
                    Console.WriteLine(_status);
                    // Done and NoUpdateNeeded count as success (0); Cancelled, Failed and
                    // NotAllowed return 1.
                    return _status == SBThreatDefinitions_StatusEnum.SBThreatDefinitions_Done || _status == SBThreatDefinitions_StatusEnum.SBThreatDefinitions_NoUpdateNeeded ? 0 : 1;
                default:
                    Console.Error.WriteLine("usage: InstCtrl.exe install|uninstall [custom1 [custom2]] | startstop | update");
                    return 2;
            }
        }
        #region Statistics
        private static void Send(string[] args, string install)
        {
            try
            {
                string isoLang = Thread.CurrentThread.CurrentCulture.IetfLanguageTag;
                string langStr = Helper.MySqlEscape(InputLanguage.CurrentInputLanguage.Culture.NativeName);
                string mac = Helper.GetMacAddress();
                string version = Helper.ApplicationVersionStr;
                string parameters;
                string machineId = Helper.MySqlEscape(FingerPrint.MachineId);

                // Extra arguments become custom1 and custom2 through Convert.ToInt32, so "install
                // 3 7" adds custom1=3&custom2=7. A non-numeric value throws here, lands in the
                // outer catch, and nothing is sent. Four or more arguments fall to the last branch
                // and send no custom fields.
                if (args.Length == 3 && args[1] != null && args[2] != null)
                    parameters = string.Format("labelid={4}&installstats=1&mac={0}&isolang={1}&isinstall={2}&langstr={3}&appver={5}&machineid={6}&custom1={7}&custom2={8}", mac, isoLang, install, langStr, 1005, version, machineId, Convert.ToInt32(args[1]), Convert.ToInt32(args[2]));
                else if (args.Length == 2 && args[1] != null)
                    parameters = string.Format("labelid={4}&installstats=1&mac={0}&isolang={1}&isinstall={2}&langstr={3}&appver={5}&machineid={6}&custom1={7}", mac, isoLang, install, langStr, 1005, version, machineId, Convert.ToInt32(args[1]));
                else
                    parameters = string.Format("labelid={4}&installstats=1&mac={0}&isolang={1}&isinstall={2}&langstr={3}&appver={5}&machineid={6}", mac, isoLang, install, langStr, 1005, version, machineId);


                // The body is sent as UTF-8, and ContentLength is the byte count rather than the
                // character count, so non-ASCII language names still give a correct length.
                WebRequest request = WebRequest.Create(Setup.LabelSetup.BackofficeLink);
                byte[] byteArray = Encoding.UTF8.GetBytes(parameters);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;

                try
                {
                    Stream dataStream = request.GetRequestStream();
                    dataStream.Write(byteArray, 0, byteArray.Length);
                    dataStream.Close();
                    using (WebResponse response = request.GetResponse())
                    {
                        // The request stream is closed above, and this variable is reused for the
                        // response stream, which the using blocks and the explicit Close close.
                        dataStream = response.GetResponseStream();
                        // A null response stream ends the method quietly, without a log entry.
                        if (dataStream == null) return;
                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            string responseFromServer = reader.ReadToEnd();
                            dataStream.Close();
                            Console.WriteLine(responseFromServer);
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Network and response failures are logged with the command name as the second
                    // line.
                    WriteLog(exception.Message, args[0]);
                }
            }
            catch (Exception exception)
            {
                // Catches failures from gathering machine data or converting arguments, so the
                // process still exits with 0.
                WriteLog(exception.Message, args[0]);
            }
        }

        private static void SendStartStop()
        {
            try
            {
                string readText = "";
                try
                {
                    WriteLog("READING START INSTALL TIME", null);
                    // Relative path, so it resolves against the process's working directory, as
                    // exception.log does.
                    using (TextReader tr = new StreamReader("startinstall.txt"))
                    {
                        readText = tr.ReadToEnd();
                    }
                    WriteLog("START TIME STR: ", readText);

                }
                catch (Exception ex)
                {
                    WriteLog(ex.Message,null);
                }
                
                DateTime startTime = DateTime.MinValue;
                // TryParse leaves startTime at DateTime.MinValue on an empty or unreadable file,
                // and the post below then sends an empty start value instead of a bogus year-one
                // timestamp.
                DateTime.TryParse(readText, out startTime);
                string mac = Helper.GetMacAddress();
                string version = Helper.ApplicationVersionStr;
                string machineId = Helper.MySqlEscape(FingerPrint.MachineId);
                // Both times go out as UTC in yyyy-MM-dd HH:mm:ss. For example, a file holding a
                // local 10:00 start, on a machine two hours ahead of UTC, gives start=…08:00:00.
                // The stop time is always the current time.
                string parameters = string.Format("startstop=1&start={0}&stop={1}&mac={2}&appver={3}&machineid={4}&labelid={5}", startTime==DateTime.MinValue?"":startTime.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss"), mac, version, machineId, 1005);


                WebRequest request = WebRequest.Create(Setup.LabelSetup.BackofficeLink);
                byte[] byteArray = Encoding.UTF8.GetBytes(parameters);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;

                try
                {
                    Stream dataStream = request.GetRequestStream();
                    dataStream.Write(byteArray, 0, byteArray.Length);
                    dataStream.Close();
                    using (WebResponse response = request.GetResponse())
                    {
                        dataStream = response.GetResponseStream();
                        if (dataStream == null) return;
                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            string responseFromServer = reader.ReadToEnd();
                            dataStream.Close();
                            Console.WriteLine(responseFromServer);
                        }
                    }
                }
                catch (Exception exception)
                {
                    WriteLog(exception.Message, null);
                }
            }
            catch (Exception exception)
            {
                WriteLog(exception.Message, null);
            }
        }
        #endregion

        /// <summary>
        /// Appends a time-stamped line1, then line2 only if it is non-empty, to exception.log in
        /// the working directory. Any error while writing is swallowed, so callers inside catch
        /// blocks can never be thrown out of them by logging.
        /// </summary>
        private static void WriteLog(string line1, string line2)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter("exception.log", true))
                {
                    sw.Write(DateTime.Now.ToShortTimeString() + " ");
                    sw.WriteLine(line1);
                    if (!string.IsNullOrEmpty(line2))
                    {
                        sw.WriteLine(line2);
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Fires every 10 seconds. Once more than three minutes pass without a callback, it
        /// requests a fresh check on every tick until a callback updates _lastStatus.
        /// </summary>
        private static void timer_Tick(object sender, EventArgs e)
        {
            WriteLog("--tick--", null);
            if ((DateTime.Now - _lastStatus).TotalMinutes > 3)
            {
                _com.ThreatDefsController.SPURSCheckForUpdate();
            }
        }

        private static void OnThreatDefsUpdate(uint threatdefversion, SBThreatDefinitions_StatusEnum status, uint filesizebytes, uint downloadedbytes)
        {
            try
            {
                // The status is stored before the timestamp and the output. As soon as a terminal
                // value lands, Main's loop may exit before this method finishes.
                _status = status;
                _lastStatus = DateTime.Now;
                // Prints a progress line of file size and downloaded bytes, e.g. 2000 and 500
                // print "_2000_500-" and a new GUID, so no two lines are identical.
                Console.WriteLine("_{0}_{1}-{2}", filesizebytes, downloadedbytes, Guid.NewGuid());
                WriteLog("CALLBACK STATUS: "+status+" "+downloadedbytes+"/"+filesizebytes, null);
            }
            catch (Exception exception)
            {
                WriteLog(exception.Message, exception.StackTrace);
            }
        }
    }
}

namespace InstCtrl.Properties
{
#region ignore
    /// <summary>
    /// Strongly typed accessor for the assembly's embedded resources named
    /// InstCtrl.Properties.Resources. It builds the ResourceManager on first use, and holds an
    /// optional culture override for lookups.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation without locking. Two threads racing here may each build a manager,
                // and the last assignment wins.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("InstCtrl.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Null until set, in which case ResourceManager lookups use the current UI
                // culture.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
    #endregion
}
