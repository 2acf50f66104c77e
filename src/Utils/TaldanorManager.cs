/*
 * Collects static helpers that identify the machine by its network-card MAC addresses, check
 * whether HTTP and FTP endpoints answer, and call a SincroService web service with a point id that
 * travels as a digit-to-token encoded string. GenerateInitIfIsActivebyMAC is the main flow. It
 * asks the service for the data bound to the first active MAC and writes it to local .init files
 * (ide, snc, fnc, cmp and off). It also downloads campaign media over FTP and prunes the local
 * media folder. Other methods read those files back for offline playback, keeping a per-channel
 * line counter in cont.init, and SetLog appends timestamped lines to a daily log file. State is
 * shared only through these files and Application.Current.Resources, and many methods turn their
 * own exceptions into null, false, 0 or a log line.
 */
using Taldanor.Net.TaldanorService;
using Taldanor.Net.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows;
using Application = System.Windows.Application;
using Process = System.Diagnostics.Process;

namespace Taldanor.Net.Utils
{
    /// <summary>
    /// Every member is static, and each web-service method builds its own SincroService, so no
    /// connection or identity is cached between calls and each call repeats its MAC and position
    /// lookups.
    /// </summary>
    public class TaldanorManager
    {
       public static object MisFilesOFF { get; private set; }

       //INTERNET
       public static bool IsConnectToInternet()
       {
           // Sends an HTTP request to the UrlPingServer setting and reports true only for a 200
           // response; any exception, including a bad or missing URL, is logged with the local
           // time and yields false.
           try
           {
               HttpWebRequest myRequest;
               myRequest = (HttpWebRequest)WebRequest.Create(Taldanor.Net.Properties.Settings.Default.UrlPingServer.ToString());
               HttpWebResponse resp;
               resp = (HttpWebResponse)myRequest.GetResponse();
               myRequest.Abort();
               // HttpWebRequest.GetResponse throws a WebException for 4xx and 5xx answers, so
               // those reach the catch block; this else branch only sees other non-error codes
               // such as 204.
               if (resp.StatusCode == HttpStatusCode.OK)
               {
                   return true;
               }
               else
               {
                   TaldanorManager.SetLog("ERROR STATUSCODE NO OK: " + DateTime.Now.ToString() + ", para: " + Taldanor.Net.Properties.Settings.Default.UrlPingServer.ToString());
                   return false;
               }
           }
           catch (Exception exc)
           {
               TaldanorManager.SetLog("ERROR ISCONNECTTOINTERNET: " + DateTime.Now.ToString() + ", message: " + exc.Message);
               return false;
           }
       }

       /// <summary>
       /// Same request, status test and log text as IsConnectToInternet, but aimed at a fixed
       /// public web site instead of the configured ping server.
       /// </summary>
       public static bool IsConnectToGoogle()
       {
           try
           {
               HttpWebRequest myRequest;
               myRequest = (HttpWebRequest)WebRequest.Create("http://www.google.com");
               HttpWebResponse resp;
               resp = (HttpWebResponse)myRequest.GetResponse();
               myRequest.Abort();
               if (resp.StatusCode == HttpStatusCode.OK)
               {
                   return true;
               }
               else
               {
                   TaldanorManager.SetLog("ERROR STATUSCODE NO OK: " + DateTime.Now.ToString() + ", para: " + Taldanor.Net.Properties.Settings.Default.UrlPingServer.ToString());
                   return false;
               }
           }
           catch (Exception exc)
           {
               TaldanorManager.SetLog("ERROR ISCONNECTTOINTERNET: " + DateTime.Now.ToString() + ", message: " + exc.Message);
               return false;
           }
       }

       /// <summary>
       /// Same pattern as IsConnectToGoogle, against a different fixed public site.
       /// </summary>
       public static bool IsConnectToMicrosoft()
       {
           try
           {
               HttpWebRequest myRequest;
               myRequest = (HttpWebRequest)WebRequest.Create("http://www.microsoft.com");
               HttpWebResponse resp;
               resp = (HttpWebResponse)myRequest.GetResponse();
               myRequest.Abort();
               if (resp.StatusCode == HttpStatusCode.OK)
               {
                   return true;
               }
               else
               {
                   TaldanorManager.SetLog("ERROR STATUSCODE NO OK: " + DateTime.Now.ToString() + ", para: " + Taldanor.Net.Properties.Settings.Default.UrlPingServer.ToString());
                   return false;
               }
           }
           catch (Exception exc)
           {
               TaldanorManager.SetLog("ERROR ISCONNECTTOINTERNET: " + DateTime.Now.ToString() + ", message: " + exc.Message);
               return false;
           }
       }

       /// <summary>
       /// Checks that an FTP URL answers a directory listing with the fixed credentials. Any
       /// exception returns false: a null URL, a scheme that makes WebRequest.Create return
       /// something other than an FtpWebRequest so the cast fails, a login error or an unreachable
       /// host.
       /// </summary>
       public static bool IsConnectToInternetToFTP(string sUrlPing)
       {

           try
           {
               // Replace removes every occurrence of /canales, so a URL that ends in /canales is
               // checked one level up, at its parent path.
               if (sUrlPing.IndexOf("/canales") != -1)
               {
                  sUrlPing= sUrlPing.Replace("/canales","");
               }

               FtpWebRequest myRequest;
               myRequest = (FtpWebRequest)WebRequest.Create(sUrlPing);
               // The server is asked for a listing, so an unreachable server gives false.
               myRequest.Method = WebRequestMethods.Ftp.ListDirectory;
               myRequest.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");
               // The response is closed at once to release the connection; only whether
               // GetResponse throws matters, and the listing content is never read.
               myRequest.GetResponse().Close();
               
               return true;
           }
           catch
           {
               return false;
           }



       }


        /// <summary>
        /// Prefixes the message with an info tag and the local time in the current culture and
        /// hands it to SetLog, which swallows its own errors, so this call does not throw from
        /// logging.
        /// </summary>
        public static void TaldanorInfoManager(string messageInfo)
        {
            TaldanorManager.SetLog("MOTIVAINFOMANAGER: " + DateTime.Now.ToString() + ": " + messageInfo);
        }

        /// <summary>
        /// Same as TaldanorInfoManager with an error tag; the catch blocks further down that log go
        /// through here or straight to SetLog.
        /// </summary>
        public static void TaldanorErrorManager(string messageError)
        {
            TaldanorManager.SetLog("MOTIVAERRORMANAGER: " + DateTime.Now.ToString() + ": " + messageError);
        }

        /// <summary>
        /// Returns the full paths of the files directly inside folderFiles, without subfolders. An
        /// empty folder gives an empty collection, while a missing folder, a null or invalid path
        /// or a permission error gives null, so callers must tell the two results apart.
        /// </summary>
        public static ObservableCollection<string> LoadFilesOfCarpSeg(string folderFiles)
        {
           try
           {
                ObservableCollection<string> col = new ObservableCollection<string>();
                string[] files = Directory.GetFiles(folderFiles);
                foreach (string miFile in files)
                {
                    col.Add(miFile);
                }
                return col;
           }
           catch(Exception)
           {
               return null;
           }
        }

        /// <summary>
        /// Compares value exactly and case-sensitively with a fixed list, so it expects a
        /// lower-case extension with its leading dot, as Path.GetExtension returns it; ".MP3" or
        /// "mp3" give false.
        /// </summary>
        public static bool IsMusicExtension(string value)
        {
            if (value == ".mp3" || value == ".mid" ||
                value == ".midi" || value == ".wav" ||
                value == ".wma" || value == ".cda" ||
                value == ".ogg" || value == ".ogm" ||
                value == ".aac" || value == ".ac3" ||
                value == ".flac"|| value == ".mp4")
                return true;
            else
                return false;
        }

        //IDE
        private static string[] GetAllActiveMacAddresses()
        {
            // Lists the MACs of interfaces that are up, skipping tunnel and loopback adapters; any
            // failure of the NetworkInterface calls returns null instead of a partial list.
            try
            {
                var macAddresses = new List<string>();

                // Interfaces are sorted by their Id string in descending order, and
                // GetAllMacAddresses and GetPositionMac apply the same type filter and the same
                // order, so "first" in those methods means the highest Id.
                foreach (var nic in NetworkInterface.GetAllNetworkInterfaces().Where
                     (i => i.NetworkInterfaceType != NetworkInterfaceType.Tunnel &&
                        !(i.NetworkInterfaceType == NetworkInterfaceType.Loopback)).OrderByDescending(e => e.Id).ToArray())
                {
                    // PhysicalAddress.ToString gives the address bytes as hex digits without
                    // separators, twelve for an Ethernet card; an interface with no hardware
                    // address gives an empty string and is dropped.
                    if (nic.OperationalStatus == OperationalStatus.Up && !string.IsNullOrEmpty(nic.GetPhysicalAddress().ToString()) )
                    {
                        macAddresses.Add(nic.GetPhysicalAddress().ToString());
                    }
                }

                return macAddresses.ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same as GetAllActiveMacAddresses but without the OperationalStatus test, so adapters
        /// that are down yet still report a hardware address are included.
        /// </summary>
        private static string[] GetAllMacAddresses()
        {
            try
            {
                var macAddresses = new List<string>();

                foreach (var nic in NetworkInterface.GetAllNetworkInterfaces().Where
                     (i => i.NetworkInterfaceType != NetworkInterfaceType.Tunnel &&
                        !(i.NetworkInterfaceType == NetworkInterfaceType.Loopback)).OrderByDescending(e => e.Id).ToArray())
                {
                    if (!string.IsNullOrEmpty(nic.GetPhysicalAddress().ToString())  )
                    {
                        macAddresses.Add(nic.GetPhysicalAddress().ToString());
                    }
                }

                return macAddresses.ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first entry of GetAllActiveMacAddresses, the active adapter with the highest
        /// Id in string order, or null when there is none or the lookup failed.
        /// </summary>
        public static string GetFirstActiveMacAddress()
        {
            try
            {
                string[] macs = GetAllActiveMacAddresses();
                if (macs != null )
                {
                    if(macs != null && macs.Count() > 0)
                    {
                        return macs[0];
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
                
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds an array with at most one entry: the decimal string of GetHashCode on the first
        /// Ethernet interface, taken in the order GetAllNetworkInterfaces returns them, unsorted
        /// and whatever its status.
        /// </summary>
        private static string[] GetHashCodes()
        {
            try
            {
                var hashCodes = new List<string>();

                foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        hashCodes.Add(nic.GetHashCode().ToString());
                        // The break stops at the first Ethernet match, which caps the array at one
                        // element; a machine with no Ethernet interface gets an empty array.
                        break;
                    }
                }
                return hashCodes.ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns that single hash string, or null when no Ethernet interface exists or the lookup
        /// failed; UpdateUserAgent then sends the text "null" instead.
        /// </summary>
        public static string GetHashCode()
        {
            try
            {
                string[] hashes = GetHashCodes();
                if (hashes != null)
                {
                    if (hashes != null && hashes.Count() > 0)
                    {
                        return hashes[0];
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the 1-based position of the first Ethernet interface in the list without tunnel
        /// and loopback adapters, sorted by Id descending, or 0 when there is none or the
        /// enumeration fails.
        /// </summary>
        public static int GetPositionMac()
        {
            try
            {
                var macAddresses = new List<string>();

                // Unlike GetAllActiveMacAddresses, this list keeps interfaces whatever their
                // status, so the position also counts adapters that are down.
                NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces().Where
                     (p => p.NetworkInterfaceType != NetworkInterfaceType.Tunnel &&
                        !(p.NetworkInterfaceType == NetworkInterfaceType.Loopback))
                        .OrderByDescending(e => e.Id).ToArray();
                
                int position;
                int aux;

                position = 0;
                aux = 0;
                foreach (NetworkInterface nic in nics)
                {
                    // position is raised before the type test, which makes it 1-based: with a
                    // wireless adapter first and Ethernet second the result is 2, and callers turn
                    // it into "1002" by adding 1000.
                    position++;
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        aux = position;
                        break;
                    }
                }
                
                return aux;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Replaces each decimal digit of value.ToString() with a fixed five-character token. The
        /// tokens contain no digits, so a later Replace cannot alter an earlier one's output; 12
        /// becomes "GFA-XWD-BX". Non-digit characters such as a minus sign pass through unchanged,
        /// and a null value throws.
        /// </summary>
        public static string EncriptorConverter(object value)
        {
            return value.ToString().Replace("1", "GFA-X")
                         .Replace("2", "WD-BX")
                         .Replace("3", "SXC-X")
                         .Replace("4", "VB-DX")
                         .Replace("5", "TYE-X")
                         .Replace("6", "NH-FX")
                         .Replace("7", "RTG-X")
                         .Replace("8", "QD-HX")
                         .Replace("9", "HYI-X")
                         .Replace("0", "CV-JX");
        }

        /// <summary>
        /// Reverses EncriptorConverter by turning each token back into its digit and parsing the
        /// result as an Int32, so "GFA-XWD-BX" gives 12. Leftover text that is not an integer, an
        /// empty string or a null value throws, and the callers' catch blocks turn that into their
        /// failure result.
        /// </summary>
        public static int DecriptorConvert(object value)
        {
            return Convert.ToInt32(value.ToString().Replace("GFA-X", "1").Replace("WD-BX", "2")
                   .Replace("SXC-X", "3").Replace("VB-DX", "4")
                   .Replace("TYE-X", "5").Replace("NH-FX", "6")
                   .Replace("RTG-X", "7").Replace("QD-HX", "8")
                   .Replace("HYI-X", "9").Replace("CV-JX", "0"));
        }

        /// <summary>
        /// Downloads a public IP-echo page and returns the first dotted-quad match of the regex; a
        /// page with no match makes Matches(...)[0] throw, and that, like any download error,
        /// yields null.
        /// </summary>
        private static string getExternalIp()
        {

            try
            {

                string externalIP = (new WebClient()).DownloadString("http://checkip.dyndns.org/");
                externalIP = (new Regex(@"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}")).Matches(externalIP)[0].ToString();
                return externalIP;

            }

            catch { return null; }

        }

        /// <summary>
        /// Asks the service whether the encoded point may run, trying one MAC at a time. The result
        /// is the state of the first MAC that returns 0, or else the state of the last MAC tried.
        /// With no MAC array it keeps the NoConnected value, and any exception, a failed decode
        /// included, returns 2.
        /// </summary>
        public static int ControlValidExecutionMultiple(string idPunto, bool isFirsTime)
        {
            try
            {
                // Without an active network card nothing is asked, and the point is not connected.
                int Estado = (int)ConstManager.ValidState.NoConnected;
                int id = DecriptorConvert(idPunto);
                SincroService ws = new SincroService();
                string[] macs = null;
                // On the first run only interfaces that are up are offered; later runs also try
                // the MACs of adapters that are down.
                macs = (isFirsTime == true) ? GetAllActiveMacAddresses() : GetAllMacAddresses();

                if (macs != null)
                {
                    foreach (string mac in macs)
                    {

                        // The user agent keeps idPunto in its encoded form, e.g. "GFA-X=1002-"
                        // plus the MAC for point 1 with Ethernet in second place; the position is
                        // recomputed on each pass even though it does not depend on the MAC.
                        string positionMac = (GetPositionMac() + 1000).ToString();
                        string useragent = idPunto + "=" + positionMac + "-" + mac;
                        string SMessage = string.Empty;
                        string externalIp = null;
                        Estado = (int)ws.IsValidExecution(id, useragent, mac, externalIp == null ? "0.0.0.0" : externalIp, out SMessage);

                        // State 0 ends the search; any other state lets the next MAC be tried, and
                        // that MAC's answer replaces it.
                        if (Estado == 0) break;
                    }

                    return Estado;
                }
                else
                {
                    return Estado;
                }

            }
            catch (Exception)
            {
                int Estado = 2;
                return Estado;
            }
        }

        /// <summary>
        /// Decodes the point id and returns the service's IsIdPuntoToInstall answer; a bad id or a
        /// service failure gives false without any log line.
        /// </summary>
        public static bool IsIdPuntoToInstall(string idPunto)
        {
            try
            {
                int id = DecriptorConvert(idPunto);
                SincroService ws = new SincroService();
                string SMessage = string.Empty;
                return ws.IsIdPuntoToInstall(id, out SMessage);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Like IsIdPuntoToInstall but for IsIdPuntoInactive, and a failure is logged through
        /// TaldanorErrorManager before false is returned.
        /// </summary>
        public static bool IsIdPuntoInactive(string idPunto)
        {
            try
            {
                int id = DecriptorConvert(idPunto);
                SincroService ws = new SincroService();
                string SMessage = string.Empty;
                return ws.IsIdPuntoInactive(id, out SMessage);
            }
            catch (Exception exc)
            {
                TaldanorManager.TaldanorErrorManager("TaldanorManager-IsIdPuntoInactive: " + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Tells the service to close the point's connection, but only after IsConnectToInternet
        /// has seen a 200 from the ping server; decode and service errors are logged, not thrown.
        /// </summary>
        public static void CloseConnection(string idPunto)
        {
            try
            {
                Ping ping = new Ping();
                if (TaldanorManager.IsConnectToInternet() == true)
                {
                    int id = DecriptorConvert(idPunto);
                    SincroService ws = new SincroService();
                    string SMessage = string.Empty;
                    ws.CloseNetConnection(id, out SMessage);
                }
            }
            catch (Exception exc)
            {
                TaldanorManager.TaldanorErrorManager("TaldanorManager-CloseConnection: " + exc.Message);
            }
        }

        /// <summary>
        /// Takes the plain numeric point id, encodes it and offers each active MAC to
        /// UpdateUserAgentByIdPunto until the service accepts one. On acceptance it creates the
        /// local init files, stores the encoded id in ide.init and stops. It returns true only if
        /// the service accepted and ide.init could be created.
        /// </summary>
        public static bool UpdateUserAgent(int idPunto)
        {
            try
            {

                string id = TaldanorManager.EncriptorConverter(idPunto).ToString();
                string sHashCode = TaldanorManager.GetHashCode();

                if (sHashCode == null)
                {
                    // A missing hash is sent to the service as the literal text "null", not as a
                    // null reference.
                    sHashCode = "null";
                }

                string numMacAddress = (TaldanorManager.GetPositionMac() + 1000).ToString();
                bool bResult = false;

                string[] macs = TaldanorManager.GetAllActiveMacAddresses();

                // A null MAC array makes this foreach throw, and the catch turns that into false;
                // an empty array leaves bResult false.
                foreach (string mac in macs)
                {

                    if (mac != null && sHashCode != null)
                    {
                        SincroService ws = new SincroService();
                        string SMessage = string.Empty;
                        bResult = ws.UpdateUserAgentByIdPunto(idPunto, id, numMacAddress, sHashCode, mac, out SMessage);
                        if (bResult == true)
                        {
                            IOManager ioManager = new IOManager("ide.init", false);
                            // When ide.init cannot be created, the administrator-rights message is
                            // logged and false is returned, yet the other three files are still
                            // created and the id written before the loop stops.
                            if (!ioManager.CreateFileIni_IfNoExists(true, "ide.init"))
                            {
                                TaldanorErrorManager("Para esta actualización son necesarios permisos de Administrador para el usuario [M005]");
                                bResult = false;
                            }
                            ioManager.CreateFileIni_IfNoExists(false, "snc.init");
                            ioManager.CreateFileIni_IfNoExists(false, "fnc.init");
                            ioManager.CreateFileIni_IfNoExists(false, "cmp.init");
                            // The id is written after the #ideinit# tag in the same encoded form
                            // that GenerateInitIfIsActivebyMAC writes, so both paths leave
                            // ide.init in one format.
                            ioManager.Write("#ideinit#" + id);
                            break;
                        }
                        else
                        {
                            bResult = false;
                        }
                    }
                    else
                    {
                        bResult = false;
                    }
                }
                return bResult;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Looks for other processes whose name matches the current process, leaving out the
        /// current one by Id; one match is enough for true.
        /// </summary>
        public static bool IsTaldanorNetRunning()
        {
            var currentProcess = Process.GetCurrentProcess();
            var runningProcess = from process in Process.GetProcesses()
                                 where
                                   process.Id != currentProcess.Id &&
                                   process.ProcessName == currentProcess.ProcessName
                                 select process;
            return (runningProcess.ToList().Count > 0) ? true : false;
        }

        public static void KillAllProcessTaldanorNet()
        {
            try
            {
                var currentProcess = Process.GetCurrentProcess();
                // The query is deferred, so the foreach below enumerates Process.GetProcesses
                // again instead of reusing the list counted in the if.
                var runningProcess = from process in Process.GetProcesses()
                                     where
                                       process.Id != currentProcess.Id &&
                                       process.ProcessName == currentProcess.ProcessName
                                     select process;

                if ((runningProcess.ToList().Count > 0))
                {
                    foreach (var pro in runningProcess)
                    {
                        // Kill throws on a process that has already exited or cannot be stopped,
                        // which ends the loop before later instances are reached; the error is
                        // only logged.
                        pro.Kill();
                    }
                }
            }
            catch (Exception exc)
            {
                TaldanorErrorManager("Error KillProccessTaldanorNet:" + exc.Message);
            }
        }

        /// <summary>
        /// Starts a fixed executable under the Program Files folder; for a 32-bit process on 64-bit
        /// Windows, SpecialFolder.ProgramFiles resolves to the x86 folder. A missing file or a
        /// failed launch is logged, not thrown.
        /// </summary>
        public static void StartTaldanorNetSoporte()
        {
            try
            {
                Process.Start(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), System.IO.Path.Combine(@"TaldanorSL\TaldanorNet\", "Motivasoporte-idcvbwuxe5.exe")));
            }
            catch (Exception exc)
            {
                TaldanorErrorManager("Error StartTaldanorNetSoporte:" + exc.Message);
            }
        }

        /// <summary>
        /// Copies the application's .appref-ms shortcut from the company subfolder of the user's
        /// Start Menu programs folder to the desktop and to the Startup folder, overwriting
        /// existing copies. Nothing is caught, so a missing source shortcut throws
        /// FileNotFoundException to the caller.
        /// </summary>
        public static void CheckForShortcut()
        {
            string Company = "Taldanor2";
            string Product = "TaldanorNet";

            if ((Company != string.Empty) && (Product != string.Empty))
                {

                    string desktopPath = string.Empty;
                    string startMenuPath = string.Empty;
                    desktopPath = (Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + Product + ".appref-ms");
                    // Despite its name, this path points into the Startup folder, whose shortcuts
                    // Windows runs at user logon.
                    startMenuPath = (Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\" + Product + ".appref-ms");
                    string publishedAppPath = string.Empty;
                    publishedAppPath = (Environment.GetFolderPath(Environment.SpecialFolder.Programs) + @"\" + Company + @"\" + Product + ".appref-ms");

                    File.Copy(publishedAppPath, desktopPath, true);
                    File.Copy(publishedAppPath, startMenuPath, true);
                }
        }

        /// <summary>
        /// Rebuilds a point's local configuration from the service using this machine's active
        /// MACs. Only the first MAC is handled, because every path through the loop body ends in a
        /// break. For that MAC it may write ide.init, snc.init and the application resources, then
        /// fnc.init, then cmp.init with downloaded media, and last off.init through
        /// GenerateOffInit. It returns true only when the point was found, ide.init could be
        /// created and no campaign download failed, and any exception returns false without
        /// logging.
        /// </summary>
        public static bool GenerateInitIfIsActivebyMAC()
        {

            try
            {
                bool result = false;
                // id is the out target of all four service calls, so each call overwrites it; only
                // the value from GetDataIfIsActivebyMAC is written to ide.init and the resources.
                int id = 0;
                SincroService ws = new SincroService();
                string[] macs = TaldanorManager.GetAllActiveMacAddresses();
                if (macs != null)
                {
                    // This instance has no file name and is only used for CreateFileIni_IfNoExists
                    // and the media folder; writes go through instances bound to a named file.
                    IOManager ioManager = new IOManager();
                    foreach (string mac in macs)
                    {
                        SincroData[] sincroDatas = ws.GetDataIfIsActivebyMAC(mac, out id);
                        // The point counts as found only when the service returns data and a
                        // non-zero id; otherwise ide.init and snc.init are not written and result
                        // stays false.
                        if (sincroDatas != null && id != 0)
                        {
                            result = true;
                            // A false return from creating ide.init is reported as missing
                            // administrator rights and breaks out of the loop at once, so no
                            // function, campaign or offline data is written.
                            if (!ioManager.CreateFileIni_IfNoExists(true, "ide.init"))
                            {
                                TaldanorErrorManager("Para esta actualización son necesarios permisos de Administrador para el usuario [M005]");
                                result = false;
                                break;
                            }
                            else
                            {
                                ioManager.CreateFileIni_IfNoExists(false, "snc.init");

                                IOManager ioManagerSND = new IOManager("ide.init", false);
                                // ide.init stores the id encoded, e.g. id 25 is written as
                                // "#ideinit#WD-BXTYE-X".
                                string idEncri = TaldanorManager.EncriptorConverter(id).ToString();
                                ioManagerSND.Write("#ideinit#" + idEncri);



                                IOManager ioManagerIdeinit = new IOManager("snc.init", false);

                                // Only the first SincroData is read; an empty array makes
                                // FirstOrDefault return null, the property access throws, and the
                                // method ends with false.
                                string Shufle = sincroDatas.FirstOrDefault().ShufleConfig;
                                string Volumen = sincroDatas.FirstOrDefault().VolumenConfig;
                                string Trebel = sincroDatas.FirstOrDefault().TrebleConfig;
                                // Each channel becomes a NetModel whose IP joins address and port
                                // with a colon, e.g. CanalIP "h" and CanalPuerto 8000 give
                                // "h:8000".
                                ObservableCollection<NetModel> oCollection = new ObservableCollection<NetModel>(sincroDatas.FirstOrDefault().Canales.Select(ctr => new NetModel() { Id = ctr.CanalId, NombreCanal = ctr.CanalNombre, IP = ctr.CanalIP + ":" + ctr.CanalPuerto, Descripcion = ctr.CanalDescripcion }).ToList());

                                // The shuffle line goes through Write, and the volume, treble and
                                // channel lines follow through WriteNWL in that order.
                                ioManagerIdeinit.Write("#Shufle#" + Shufle);
                                ioManagerIdeinit.WriteNWL("#Volumen#" + Volumen);
                                ioManagerIdeinit.WriteNWL("#Treble#" + Trebel);

                                foreach (var canal in oCollection)
                                {
                                    // The #canal# lookup is read again for each channel and
                                    // treated as ';'-separated entries, so a channel written
                                    // earlier in this loop is seen by the next check.
                                    string allFileCanales = ioManagerIdeinit.ReadAllLinesByWord("#canal#");
                                    if(allFileCanales != null)
                                    {
                                        var allCanales = allFileCanales.Split(';');

                                        // A channel is skipped only when its whole
                                        // "Id*Name*IP:port" text, e.g. "3*Rock*h:8000", already
                                        // appears as an entry, so a change in any of the three
                                        // parts adds a line.
                                        if (!(allCanales.Contains(canal.Id + "*" + canal.NombreCanal + "*" + canal.IP)))
                                        {
                                            ioManagerIdeinit.WriteNWL("#canal#" + canal.Id + "*" + canal.NombreCanal + "*" + canal.IP);   
                                        }
                                    }
                                    else
                                    {
                                        ioManagerIdeinit.WriteNWL("#canal#" + canal.Id + "*" + canal.NombreCanal + "*" + canal.IP);   
                                    }
                                }

                                // The resource #ideinit# receives the plain numeric id, while
                                // #useragent# receives the encoded id followed by "=", the
                                // position plus 1000, a dash and the MAC.
                                Application.Current.Resources["#ideinit#"] = id;
                                string positionMac = (GetPositionMac() + 1000).ToString();
                                string useragent = TaldanorManager.EncriptorConverter(id) + "=" + positionMac + "-" + mac;
                                Application.Current.Resources["#useragent#"] = useragent;
                                TaldanorManager.SetLog("ACTIVO_BYMAC: " + DateTime.Now.ToString() + ", Punto reactivado por MAC y punto Activo");
                            }
                        }

                        // fnc.init is created whether or not the point was found; it is filled
                        // only when the function call also returns data and a non-zero id.
                        ioManager.CreateFileIni_IfNoExists(false, "fnc.init");
                        SincroFunc[] sincroFuncs = ws.GetDataFuncIfIsActivebyMAC(mac, out id);
                        if (sincroFuncs != null && id != 0)
                        {
                            ObservableCollection<FuncModel> oCollection = new ObservableCollection<FuncModel>(sincroFuncs.Select(fn => new FuncModel() { Id = fn.IdFunc, NombreFunc = fn.NombreFunc, NombreVersion = fn.NombreVersion }).ToList());
                            IOManager ioManagerSND = new IOManager("fnc.init", false);

                            foreach (var func in oCollection)
                            {
                                // Each function line is "#function#" followed by a '*' and three
                                // '*'-separated fields, e.g. "#function#*7*Name*Version".
                                ioManagerSND.WriteNWL("#function#" + "*" + func.Id + "*" + func.NombreFunc + "*" + func.NombreVersion);
                            }

                        }

                        ioManager.CreateFileIni_IfNoExists(false, "cmp.init");
                        string cmp = string.Empty;
                        SincroCamp[] sincroCamps = ws.GetDataCmpIfIsActivebyMAC(mac, out id);
                        // A null campaign array skips download, writing and cleanup alike; an
                        // empty array still runs the cleanup, which then deletes every file in the
                        // media folder.
                        if (sincroCamps != null )
                        {
                            // A campaign without an end date keeps a null FechaFinal.
                            ObservableCollection<GEModel> GECol = new ObservableCollection<GEModel>(sincroCamps.Select(c => new GEModel() { IdCampana = c.IdCampana.ToString(), NombreCampana = c.NombreCampana, FechaInicio = c.FechaInicio, FechaFinal = c.FechaFinal, URLFicheroFisico = c.URLFicheroFisico, HoraInicio = c.HoraInicio, MinutoInicio = c.MinutoInicio, HoraFinal = c.HoraFinal, MinutoFinal = c.MinutoFinal, HoraConcreta = c.HoraConcreta, MinutoConcreta = c.MinutoConcreta, DayL = c.DayL, DayM = c.DayM, DayX = c.DayX, DayJ = c.DayJ, DayV = c.DayV, DayS = c.DayS, DayD = c.DayD, IdCunaPeriodicidad = c.IdCunaPeriodicidad, NumCancEspera = c.NumCancEspera, IdCuna = c.IdCuna.ToString(), Mp3InLocal = TaldanorManager.ChangeURLToLocal(c.URLFicheroFisico), NumberOfCunas = c.NumberOfCunas }).ToList());


                            if (GECol != null)
                            {
                                FtpManager ftpManager = new FtpManager();
                                // Media goes into the MediaCmp folder under common application
                                // data, the same folder ChangeURLToLocal uses for Mp3InLocal; the
                                // cleanup below compares against those names.
                                string m_sUrl = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Motivanet\MediaCmp");
                                ioManager.CreateFolderMedia_IfNoExists(m_sUrl);

                                int cont = 0;
                                // Sorting by name puts campaigns that share a name next to each
                                // other, which the neighbour test further down relies on.
                                List<GEModel> ordenadas = GECol.OrderBy(c => c.NombreCampana).ToList();
                                foreach (var ge in ordenadas)
                                {
                                    // Campaigns without a file URL are neither downloaded nor
                                    // written, but they stay in GECol; with a null URL their
                                    // Mp3InLocal is empty, because ChangeURLToLocal fails on a
                                    // null file name.
                                    if (!string.IsNullOrEmpty(ge.URLFicheroFisico))
                                    {

                                        string mp3Name = Path.GetFileName(ge.URLFicheroFisico);
                                        // A URL shorter than 11 characters makes Substring throw,
                                        // which ends the whole method with false.
                                        string mp3InXML = ge.URLFicheroFisico.Substring(11); // ignoramos los datos hasta taldanor/
                                        string folderCMPLocal = Path.Combine(m_sUrl, mp3Name);
                                        string urlInFTP = ConstManager.FOLDERFTP_PUBLI + mp3InXML;

                                        // A failed download sets result to false, but the loop
                                        // goes on with the next campaign, and no line is written
                                        // for the failed one.
                                        bool success = ftpManager.SyncroURLCampana(folderCMPLocal, urlInFTP);

                                        if (success == true)
                                        {
                                            IOManager ioManagerCampana = new IOManager("cmp.init", false);

                                            ioManagerCampana.CreateFileIni_IfNoExists(false, "cmp.init");
                                            string sCMPContent = string.Empty;
                                            
                                            // cont counts only successful downloads, so the first
                                            // campaign that downloads, not the first in the list,
                                            // goes through Write and the rest through WriteNWL.
                                            if (cont == 0)
                                            {
                                                // Each line carries 22 '*'-separated fields after
                                                // #campana#, and null fields become empty text. The
                                                // 16th field is h when HoraConcreta is set;
                                                // otherwise it is f when NumberOfCunas is 1 and c
                                                // when it is not.
                                                if (ge.NumberOfCunas == 1)
                                                {
                                                    sCMPContent = "#campana#" + ge.NombreCampana.ToString() + "*" + ge.FechaInicio + "*" + ge.FechaFinal
                                                                                + "*" + ge.HoraInicio + "*" + ge.HoraFinal + "*" + ge.Mp3InLocal.ToString() + "*" + ge.DayL + "*" + ge.DayM + "*" + ge.DayX + "*" + ge.DayJ
                                                                           + "*" + ge.DayV + "*" + ge.DayS + "*" + ge.DayD + "*" + ge.IdCunaPeriodicidad
                                                                                + "*" + ge.HoraConcreta + "*" + ((ge.HoraConcreta != null) ? "h" : "f") + "*" + ge.NumberOfCunas + "*" + ge.IdCampana + "*" + ge.IdCuna + "*" + ge.MinutoInicio + "*" + ge.MinutoFinal + "*" + ge.MinutoConcreta;

                                                }
                                                else
                                                {
                                                    sCMPContent = "#campana#" + ge.NombreCampana.ToString() + "*" + ge.FechaInicio + "*" + ge.FechaFinal
                                                                                + "*" + ge.HoraInicio + "*" + ge.HoraFinal + "*" + ge.Mp3InLocal.ToString() + "*" + ge.DayL + "*" + ge.DayM + "*" + ge.DayX + "*" + ge.DayJ
                                                                           + "*" + ge.DayV + "*" + ge.DayS + "*" + ge.DayD + "*" + ge.IdCunaPeriodicidad
                                                                                + "*" + ge.HoraConcreta + "*" + ((ge.HoraConcreta != null) ? "h" : "c") + "*" + ge.NumberOfCunas + "*" + ge.IdCampana + "*" + ge.IdCuna + "*" + ge.MinutoInicio + "*" + ge.MinutoFinal + "*" + ge.MinutoConcreta;

                                                }

                                                ioManagerCampana.Write(sCMPContent);
                                            }
                                            else
                                            {
                                                if (ge.NumberOfCunas == 1)
                                                {
                                                    sCMPContent = "#campana#" + ge.NombreCampana.ToString() + "*" + ge.FechaInicio + "*" + ge.FechaFinal
                                                                                + "*" + ge.HoraInicio + "*" + ge.HoraFinal + "*" + ge.Mp3InLocal.ToString() + "*" + ge.DayL + "*" + ge.DayM + "*" + ge.DayX + "*" + ge.DayJ
                                                                           + "*" + ge.DayV + "*" + ge.DayS + "*" + ge.DayD + "*" + ge.IdCunaPeriodicidad
                                                                                + "*" + ge.HoraConcreta + "*" + ((ge.HoraConcreta != null) ? "h" : "f") + "*" + ge.NumberOfCunas + "*" + ge.IdCampana + "*" + ge.IdCuna + "*" + ge.MinutoInicio + "*" + ge.MinutoFinal + "*" + ge.MinutoConcreta;

                                                }
                                                else
                                                {
                                                    // The neighbour is the campaign that follows ge in
                                                    // name order, whatever was downloaded.
                                                    int siguiente = ordenadas.IndexOf(ge) + 1;
                                                    // Example with names A, A, B, NumberOfCunas 2 for
                                                    // both A entries and no HoraConcreta: the first A
                                                    // goes through the cont == 0 branch and gets c,
                                                    // while the second A gets f because B follows it.
                                                    if ((ordenadas.Count > siguiente) && ((ge.NombreCampana == ordenadas[siguiente].NombreCampana)))
                                                    {
                                                        sCMPContent = "#campana#" + ge.NombreCampana.ToString() + "*" + ge.FechaInicio + "*" + ge.FechaFinal
                                                                                + "*" + ge.HoraInicio + "*" + ge.HoraFinal + "*" + ge.Mp3InLocal.ToString() + "*" + ge.DayL + "*" + ge.DayM + "*" + ge.DayX + "*" + ge.DayJ
                                                                           + "*" + ge.DayV + "*" + ge.DayS + "*" + ge.DayD + "*" + ge.IdCunaPeriodicidad
                                                                                + "*" + ge.HoraConcreta + "*" + ((ge.HoraConcreta != null) ? "h" : "c") + "*" + ge.NumberOfCunas + "*" + ge.IdCampana + "*" + ge.IdCuna + "*" + ge.MinutoInicio + "*" + ge.MinutoFinal + "*" + ge.MinutoConcreta;
                                                    }
                                                    else
                                                    {
                                                        sCMPContent = "#campana#" + ge.NombreCampana.ToString() + "*" + ge.FechaInicio + "*" + ge.FechaFinal
                                                                                + "*" + ge.HoraInicio + "*" + ge.HoraFinal + "*" + ge.Mp3InLocal.ToString() + "*" + ge.DayL + "*" + ge.DayM + "*" + ge.DayX + "*" + ge.DayJ
                                                                           + "*" + ge.DayV + "*" + ge.DayS + "*" + ge.DayD + "*" + ge.IdCunaPeriodicidad
                                                                                + "*" + ge.HoraConcreta + "*" + ((ge.HoraConcreta != null) ? "h" : "f") + "*" + ge.NumberOfCunas + "*" + ge.IdCampana + "*" + ge.IdCuna + "*" + ge.MinutoInicio + "*" + ge.MinutoFinal + "*" + ge.MinutoConcreta;
                                                    }
                                                }

                                                ioManagerCampana.WriteNWL(sCMPContent);
                                            }

                                            cont++;
                                        }
                                        else
                                        {
                                            result = false;
                                        }
                                    }
                                }

                                // Each file in the media folder whose name matches no campaign's
                                // Mp3InLocal name is deleted, so media of campaigns still sent but
                                // whose download failed is kept, and media of campaigns no longer
                                // sent is removed.
                                string[] files2 = Directory.GetFiles(m_sUrl);
                                for (int i = 0; i < files2.Length; i++)
                                {
                                    var itemIsInCampanas = GECol.ToList().Where(c => Path.GetFileName(c.Mp3InLocal) == Path.GetFileName(files2[i])).FirstOrDefault();
                                    if (itemIsInCampanas == null)
                                    {
                                        File.Delete(files2[i]);
                                    }
                                }
                            }
                        }

                        // The offline call and the break run for the first MAC whether or not the
                        // earlier calls found anything, so the loop never reaches a second MAC.
                        SincroOFFLINE sincroOff = ws.GetDataOfSincroOFFLINEIfIsActivebyMAC(mac, out id);
                        string content = string.Empty;

                        if (sincroOff != null)
                        {
                            GenerateOffInit(sincroOff);
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }                    
                }

                return result;
            }
            catch (Exception)
            {
                // Any exception, whether from a file write, FTP or a service call, returns false
                // without logging.
                return false;
            }    
        }

        /// <summary>
        /// Writes off.init from the offline configuration sent by the service: the "#configoff#"
        /// line first, then one "#canaloff#" line per offline channel.
        /// </summary>
        public static void GenerateOffInit(SincroOFFLINE sincroOff)
        {
            string content = string.Empty;
            IOManager ioManager2 = new IOManager("off.init", false);                  
            ioManager2.CreateFileIni_IfNoExists(false, "off.init");
            // IntervaloSilencio falls back to "1" when it is null or empty; every other field is
            // concatenated as it is, with nulls becoming empty text.
            string intervalo = "1";
            if(!string.IsNullOrEmpty(sincroOff.IntervaloSilencio))
            {
                intervalo = sincroOff.IntervaloSilencio.ToString();
            }
            // The config line is "#configoff#*" followed by nine '*'-separated fields, the
            // interval last.
            content = "#configoff#" + "*" + sincroOff.NombreConfig + "*" + sincroOff.HoraInicio + "*" + sincroOff.MinutoInicio + "*" +
                    sincroOff.HoraFinal + "*" + sincroOff.MinutoFinal + "*" + sincroOff.CaudalInternet + "*" + sincroOff.EspacioDisco + "*" + sincroOff.IdCO + "*" + intervalo;
            ioManager2.Write(content);
            content = string.Empty;
            // There is no try block here: a null CanalesOff or EstilosOff, or a style with a null
            // Nombre, throws to the caller, which in GenerateInitIfIsActivebyMAC means a false
            // result.
            foreach (var canal in sincroOff.CanalesOff)
            {
                content = "#canaloff#" + "*" + canal.CanalNombre + "*" + canal.CanalId + "*";
                foreach (var estilo in canal.EstilosOff)
                {
                    if(!string.IsNullOrEmpty(estilo.Ruta))
                    {
                        // Styles without a Ruta are left out, and each kept style adds
                        // "Nombre#Ruta#EspacioDisco*"; channel Pop with id 4 and one style Hits at
                        // path p with 50 gives "#canaloff#*Pop*4*Hits#p#50*".
                        content = content + estilo.Nombre.ToString() + "#" + estilo.Ruta.ToString() + "#" + estilo.EspacioDisco.ToString() + "*";
                    }
                }
                ioManager2.WriteNWL(content);
            }
        }

        /// <summary>
        /// Maps a remote URL to the local campaign media path by keeping only its file name, so a
        /// URL ending in /x/spot.mp3 gives spot.mp3 inside the MediaCmp folder. A null URL makes
        /// Path.Combine throw, and an empty string is returned.
        /// </summary>
        public static string ChangeURLToLocal(string urlInDB)
        {
            try
            {
                return System.IO.Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Motivanet\MediaCmp"), Path.GetFileName(urlInDB));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Asks the service for its version string, removes the dots and parses what remains, so
        /// "3.3.0" gives 330; a null answer, text that does not parse or a service error all give
        /// 0.
        /// </summary>
        public static int GetSincroVersionAndUpdateSincroVersLog(int idPunto)
        {
            try
            {
                SincroService ws = new SincroService();
                string oM = string.Empty;
                string iVersion = ws.GetDataOfSincroVers330(idPunto, out oM);
                if (iVersion != null)
                {
                    int serverVersion = 0;
                    iVersion = iVersion.Replace(".", "");
                    if (Int32.TryParse(iVersion, out serverVersion))
                    {
                        return serverVersion;
                    }
                    return 0;
                }
                else
                {
                    return 0;
                }

                
            }
            catch(Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends sLocalVersion for the point to the service through WS_SetLocalVersion and returns
        /// its answer; any exception gives false.
        /// </summary>
        public static bool SetLocalVersion(int idPunto,string sLocalVersion)
        {
            try
            {
                SincroService ws = new SincroService();
                string oM = string.Empty;
                return ws.WS_SetLocalVersion(idPunto, sLocalVersion);

            }
            catch(Exception)
            {
                return false;
            }
            
        }

        /// <summary>
        /// Returns what GetEmpresaById answers for the point, null included, or null on any
        /// exception.
        /// </summary>
        public static string GetActualEmpresa(int idPunto)
        {
            try
            {
                string oM = string.Empty;
                SincroService ws = new SincroService();
                return ws.GetEmpresaById(idPunto,out oM);
            }
            catch(Exception)
            {
                return null;
            }
        }

        //GENERAL

        public static void SetLog(string message)
        {
            // Appends message to a per-day log file. BorrarOlderLog runs first, then the log
            // folder and the day's file are ensured and the message is written with WriteNWL.
            // Every exception is swallowed, so logging never breaks a caller.
            try
            {
                // The "0#" format pads day and month to two digits, so day 5 of month 3 gives
                // "log_0503" followed by the four-digit year and ".init".
                string fileLog = "log_" + DateTime.Now.Day.ToString("0#") + DateTime.Now.Month.ToString("0#") + DateTime.Now.Year.ToString() + ".init";
                IOManager ioManager = new IOManager(fileLog,true);
                ioManager.BorrarOlderLog();
                ioManager.CreateFolderLogs_IfNoExists();
                if (!ioManager.ExistIniFile(fileLog, true, false, null))
                {
                    ioManager.CreateFileIniLog(fileLog);
                }

                ioManager.WriteNWL(message);
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Reads the #fileoff# entries from pls.init in folderPLS and returns them split on ';'. A
        /// missing pls.init or any error gives null, an existing file whose lookup returns null
        /// gives an empty list, and an empty lookup result gives one empty entry.
        /// </summary>
        public static List<string> LoadFilesFromPLSCarpOFFLINE(string folderPLS)
        {
            try
            {
                List<string> listsFiles = new List<string>();
                IOManager ioManager = new IOManager(folderPLS, "pls.init", false);

                if (ioManager.ExistIniFile("pls.init", false, true, folderPLS))
                {
                    var filOff = ioManager.ReadAllLinesByWord("#fileoff#");
                    if (filOff != null)
                    {
                        var fileAll = filOff.Split(';');
                        if (fileAll != null && fileAll.Any())
                        {
                            listsFiles = fileAll.ToList();
                        }
                    }
                }
                else
                {
                    return null;
                }

                return listsFiles;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Picks the next offline track line from pls.init in folderPLS. With a channel id, that
        /// channel's saved counter from cont.init is the line number; with no id, or when that line
        /// is empty, it falls back to the #fileoff# line on the first call and to a random line
        /// otherwise. A missing pls.init or any error gives null.
        /// </summary>
        public static string LoadCancionICountFromPLSCarpOFFLINE(string folderPLS, bool primera, string idCanal)
        {
            try
            {
                string itemPls = string.Empty;
                IOManager ioManager = new IOManager(folderPLS, "pls.init", false);

                if (ioManager.ExistIniFile("pls.init", false, true, folderPLS))
                {
                    string readfile = string.Empty;

                    if (!string.IsNullOrEmpty(idCanal))
                    {
                        // GetContadorFromContInit creates or resets the channel's counter file to
                        // 0 when it is missing or empty, so this read can write to disk.
                        int pos = GetContadorFromContInit(idCanal);
                        readfile = ioManager.ReadLineByNum(pos);
                    }

                    if (string.IsNullOrEmpty(readfile))
                    {
                        if (primera)
                        {
                            readfile = ioManager.ReadLineByWord("#fileoff#");
                        }
                        else
                        {
                            readfile = ioManager.ReadLineByRandomNum();
                        }

                        if (readfile != null)
                        {
                            itemPls = readfile;
                        }
                    }
                    else
                    {
                        itemPls = readfile;
                        // Only this branch strips the #fileoff# tag; fallback lines are returned
                        // as the IOManager reads them, and a null fallback read leaves the result
                        // as an empty string.
                        itemPls = itemPls.Replace("#fileoff#", "");
                    }

                }
                else
                {
                    return null;
                }
                return itemPls;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Parses the service's time string for the point with Convert.ToDateTime, which uses the
        /// current culture; the result is null when the service returns null, the text does not
        /// parse or the call fails.
        /// </summary>
        public static DateTime? GetDateTimeAtomico(int idPunto)
        {
            try
            {
                DateTime? dateLocal = null;
                SincroService ws = new SincroService();
                string oM = string.Empty;
                string sdate1 = ws.GetSDateTimeAtomico(idPunto, out oM);
                if (sdate1 != null)
                {
                    dateLocal =  Convert.ToDateTime(sdate1);  
                }

                return dateLocal;
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same as GetDateTimeAtomico, but serverAtomico is passed on to
        /// GetSDateTimeAtomicoByServer.
        /// </summary>
        public static DateTime? GetDateTimeAtomicoByServer(int idPunto,string serverAtomico)
        {
            try
            {
                DateTime? dateLocal = null;
                SincroService ws = new SincroService();
                string oM = string.Empty;
                string sdate1 = ws.GetSDateTimeAtomicoByServer(idPunto, serverAtomico, out oM);
                if (sdate1 != null)
                {
                    dateLocal = Convert.ToDateTime(sdate1);
                }

                return dateLocal;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the integer after #contador# in the channel's cont.init. A missing file or empty
        /// value resets the counter to 0 through SetContadorInContInit and returns 0. A non-numeric
        /// value makes Convert.ToInt32 throw, which also returns 0 but leaves the file as it is.
        /// </summary>
        public static int GetContadorFromContInit(string idCanal)
        {
            int cont = 0;
            try
            {
                // The folder is CanalesOff/<idCanal> inside the MediaOff folder under common
                // application data, with "//" appended. SetContadorInContInit builds the same
                // path, so both must change together, and a null idCanal throws and returns 0.
                string folderOFF = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Motivanet\MediaOff"), "CanalesOff/"), idCanal) + @"//";
                IOManager ioManager = new IOManager(folderOFF, "cont.init", false);
                if (ioManager.ExistIniFile("cont.init", false, true, folderOFF))
                {
                    string readfile = ioManager.ReadLineByWord("#contador#");

                    if (!string.IsNullOrEmpty(readfile))
                    {
                        cont = Convert.ToInt32(readfile);
                    }
                    else
                    {
                        TaldanorManager.SetContadorInContInit(0, idCanal);
                    }

                }
                else
                {
                    TaldanorManager.SetContadorInContInit(0, idCanal);
                }

                return cont;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes #contador# and the value into the channel's cont.init, creating the file first
        /// when missing; it returns true after either write and false on any exception. After
        /// CreateCONTADOR_IfNoExists, the write goes through a new IOManager built once the file
        /// exists.
        /// </summary>
        public static bool SetContadorInContInit(int contador, string idCanal)
        {
            bool res = false;
            try
            {
                string folderOFF = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Motivanet\MediaOff"), "CanalesOff/"), idCanal) + @"//";
                IOManager ioManager = new IOManager(folderOFF, "cont.init", false);

                if (ioManager.ExistIniFile("cont.init", false, true, folderOFF))
                {
                    ioManager.Write("#contador#" + contador.ToString());
                    res = true;
                }
                else
                {
                    ioManager.CreateCONTADOR_IfNoExists(folderOFF);
                    ioManager = new IOManager(folderOFF, "cont.init", false);
                    ioManager.Write("#contador#" + contador.ToString());
                    res = true;

                }

                return res;
            }
            catch (Exception)
            {
                return false;
            }
        }

        
    }
}
