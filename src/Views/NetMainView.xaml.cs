/*
 * Runs a one-time startup sequence when the window first loads, then decides how the window
 * starts. It installs a tray icon, reads the encoded id from "ide.init" and stores the decoded id
 * and a user-agent string in application resources. Depending on connectivity, version numbers and
 * server answers, it then starts playback, downloads and launches an installer, closes the window,
 * or opens NetValidView. Every path that starts playback calls StartBGWork. StartBGWork builds a
 * NetViewModel on a BackgroundWorker, and on completion BindingViewModel places MyUCNet, with that
 * model as DataContext, into TaldanorConceptContainer. NetMainView_Closing reports the close to
 * the server through CloseConnection whenever the window closes on any of these paths.
 */
#region USING


using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Resources;

using System.Windows.Data;
using Taldanor.Net.Utils;
using Taldanor.Net.ViewModel;
using System.Net.NetworkInformation;
using System.Diagnostics.CodeAnalysis;

using System.Web.Services.Protocols;

#endregion USING

namespace Taldanor.Net.Views
{
    public partial class NetMainView : Window
    {
        #region Members
        /// <summary>
        /// Builds the view model off the UI thread. It is created either in the Loaded handler or
        /// lazily in StartBGWork, and whichever creates it also hooks NetMainView_Closing, so that
        /// handler is attached once.
        /// </summary>
        BackgroundWorker worker;
        /// <summary>
        /// Exists only on the upgrade path; StartBGWorkNewWorking dereferences it, so that method
        /// may only run after this field has been assigned.
        /// </summary>
        BackgroundWorker workerNewVersion;
        /// <summary>
        /// Written by worker_DoWork on a pool thread and read by worker_RunWorkerCompleted on the
        /// UI thread; it stays null when CreatingViewModel fails, and then nothing is bound.
        /// </summary>
        TaldanorBaseViewModel MyViewModel;
        /// <summary>
        /// Limits RedirectValidForm to showing the validation dialog at most once for this window.
        /// </summary>
        private bool isFirstDeact=true;
        /// <summary>
        /// Loaded can be raised more than once for a window, so only the first raise runs the
        /// startup sequence.
        /// </summary>
        private bool isFirstLoad=true;
        /// <summary>
        /// Created together with the window so the tray icon's click handler can focus its grid
        /// before any view model has been bound to it.
        /// </summary>
        NetUCView MyUCNet = new NetUCView();
        /// <summary>
        /// Stays empty on the offline and no-id paths, because only the online path and a validated
        /// dialog set it, so the version label can read just "Versión ".
        /// </summary>
        string sLocalVersion=string.Empty;
        /// <summary>
        /// A value of 0 means the remote version is unknown and blocks the upgrade branch.
        /// </summary>
        int iRemoteVersion;

        /// <summary>
        /// Set to 0.6 when a background job starts and back to 1 when it completes or the
        /// validation form is shown.
        /// </summary>
        public double MyOpacityBackWork
        {
            get { return (double)GetValue(MyOpacityBackWorkProperty); }
            set
            {
                SetValue(MyOpacityBackWorkProperty, value);
            }
        }

        /// <summary>
        /// Registered without metadata, so the value starts at the double default of 0 and has no
        /// change callback.
        /// </summary>
        public static readonly DependencyProperty MyOpacityBackWorkProperty = DependencyProperty.Register("MyOpacityBackWork", typeof(double), typeof(NetMainView), null);

        /// <summary>
        /// worker_DoWork reads this field rather than the argument passed to RunWorkerAsync, so it
        /// must be set before StartBGWork is called; SCREENPLAY is the only value any switch here
        /// handles.
        /// </summary>
        public ConstManager.TargetNet MyTarget { get; set; }

        #endregion Members

        #region Constructors

        public NetMainView()
        {
            InitializeComponent();
            // The whole handler sits in one try block: any exception is logged, the executable is
            // started again with the "fromapp" argument, and the WinForms loop exits.
            this.Loaded += delegate
            {
                try
                {
                    if (isFirstLoad)
                    {
                        isFirstLoad = false;
                        // These folders are used only to decide whether offline content exists
                        // when there is no internet connection.
                        string sFolderCommonData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);

                        string motivanetFolderVideos = Path.Combine(sFolderCommonData, @"Motivanet\Media");
                        string folderVideosOff = Path.Combine(sFolderCommonData, @"Motivanet\MediaOff");

                        // Calls KillAllProcessTaldanorNet only when IsTaldanorNetRunning reports
                        // true.
                        if (TaldanorManager.IsTaldanorNetRunning())
                        {
                            TaldanorManager.KillAllProcessTaldanorNet();
                        }
                        // The tray icon is disposed when the window closes; clicking it restores
                        // the window, which OnStateChanged hides on minimize.
                        System.Windows.Forms.NotifyIcon notify = new System.Windows.Forms.NotifyIcon();

                        System.Drawing.Icon iconimage = new System.Drawing.Icon(@"Repository/Images/LogoTaldanor.ico");
                        notify.Visible = true;
                        notify.Icon = iconimage;
                        this.Closed += (sender, arg) => notify.Dispose();
                        notify.Click += (sender, arg) =>
                        {
                            this.Show();
                            WindowState = WindowState.Normal;
                            MyUCNet.dgContainerGrid.Focus();
                        };
                        // ReadLineByWord returns the value stored after the given key; an empty
                        // result means this machine has no stored id, which sends control to the
                        // MAC-based branch at the end.
                        IOManager myIoIni = new IOManager("ide.init", false);
                        string myIdPuntoEnc = myIoIni.ReadLineByWord("#ideinit#");

                        if (!string.IsNullOrEmpty(myIdPuntoEnc))
                        {
                            // The resource receives the decoded int, while the user-agent string
                            // below keeps the encoded text.
                            Application.Current.Resources["#ideinit#"] = TaldanorManager.DecriptorConvert(myIdPuntoEnc);
                        }

                        if (!string.IsNullOrEmpty(myIdPuntoEnc))
                        {
                            string sMac1 = TaldanorManager.GetFirstActiveMacAddress();
                            // For example, if GetPositionMac returns 2, posMac1 is "1002" and the
                            // user agent becomes the encoded id, "=", "1002", "-" and the MAC
                            // address.
                            string posMac1 = (TaldanorManager.GetPositionMac() + 1000).ToString();
                            string sUserAgent = myIdPuntoEnc + "=" + posMac1 + "-" + sMac1;

                            Application.Current.Resources["#useragent#"] = sUserAgent;

                            MyOpacityBackWork = 1;

                            // Created here and the Closing handler hooked here, so StartBGWork's
                            // null check skips creating a second worker.
                            worker = new BackgroundWorker();
                            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                            this.Closing += new CancelEventHandler(NetMainView_Closing);

                            // Without internet, at least one of the two media folders must exist;
                            // with neither, the app shows error M006 and exits. With either,
                            // playback starts without any server validation.
                            if (!TaldanorManager.IsConnectToInternet())
                            {
                                if (!System.IO.Directory.Exists(motivanetFolderVideos) && !System.IO.Directory.Exists(folderVideosOff))
                                {
                                    TaldanorManager.TaldanorErrorManager("Compruebe su conexion a internet. Sin sistema de seguridad ni contenidos offline. El programa se cerrará. [M006]");
                                    System.Windows.Forms.Application.Exit();
                                    this.Close();
                                    return;
                                }

                                 MyUCNet.lblTituloCanal.Text = "Esperando seguridad, espere...";

                                 MyTarget = ConstManager.TargetNet.SCREENPLAY;
                                 StartBGWork(MyTarget);
                            }
                            else
                            {
                                // Online path: the local version is published as
                                // "#versioninstalled#" before the remote version is fetched and
                                // compared.
                                IOManager myIo = new IOManager();
                                //Recojo la versión más reciente del expediente
                                int localVersion = myIo.GetLocalVersion();

                                sLocalVersion = localVersion.ToString();
                                Application.Current.Resources["#versioninstalled#"] = sLocalVersion;

                                int myIdPunto = TaldanorManager.DecriptorConvert(myIdPuntoEnc);
                                iRemoteVersion = myIo.GetRemoteVersion();

                                // Called on every online start whichever branch follows; its
                                // non-zero result acts as the flag for both the upgrade branch and
                                // the UpdateSincroVers330 call.
                                int getSyncVers = TaldanorManager.GetSincroVersionAndUpdateSincroVersLog(myIdPunto);
                                // Upgrades only when both versions are known and local is older.
                                // For example, local 320 and remote 330 with a non-zero sync value
                                // starts the download and returns. If remote is 311 or lower, or
                                // the sync value is 0, control falls through to the ping without
                                // updating and without the installer cleanup.
                                if (localVersion != 0 && iRemoteVersion != 0 && localVersion < iRemoteVersion)
                                {
                                    if (iRemoteVersion > 311)//UPDATE VERSION
                                    {
                                        if (getSyncVers != 0)//RESET 311 SERVER PART
                                        {
                                            TaldanorManager.SetLog("CAMBIO_VERSION: " + DateTime.Now.ToString() + ", Upgrade to version: " + iRemoteVersion.ToString());

                                            workerNewVersion = new BackgroundWorker();
                                            workerNewVersion.DoWork += new DoWorkEventHandler(workerNewVersion_DoWork);
                                            workerNewVersion.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerNewVersion_RunWorkerCompleted);
                                            StartBGWorkNewWorking();
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when the versions are equal, local is newer, or
                                    // either version is 0: it reports the local version when the
                                    // sync flag is set and removes a leftover mtn.exe, the file
                                    // the update worker downloads.
                                    try
                                    {
                                        if (getSyncVers != 0)//RESET 311 SERVER PART
                                        {
                                            string strResult = string.Empty;
                                            TaldanorService.SincroService oSincro = new TaldanorService.SincroService();
                                            oSincro.UpdateSincroVers330(myIdPunto, sLocalVersion, out strResult);
                                        }

                                        //DELETE INSTALLER
                                        string sFolderCommonDataDel = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                                        string newInstallerDel = Path.Combine(sFolderCommonDataDel, "mtn.exe");
                                        if (File.Exists(newInstallerDel))
                                        {
                                            try
                                            {
                                                // A failed delete is only logged and does not stop
                                                // startup.
                                                File.Delete(newInstallerDel);
                                            }
                                            catch(Exception ex)
                                            {
                                                TaldanorManager.SetLog(System.DateTime.Now.ToString() + " - DELETE MTN.EXE, MEssage; " + ex.Message);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        TaldanorManager.SetLog(System.DateTime.Now.ToString() + " - DELETE 2 MTN.EXE, MEssage; " + ex.Message);
                                    }
                                }

                                #region PINGSERVER
                                // A three-second ping to the sync host decides between the server
                                // checks and the offline grace check; an exception from Send goes
                                // to the outer catch, which relaunches the app.
                                Ping p1 = new Ping();
                                string host = "sync.example";
                                PingReply reply = p1.Send(host, 3000);
                                p1.Dispose();
                                if (reply.Status == IPStatus.Success)
                                {
                                    // An inactive id shows error M004 and deletes both init files
                                    // and the media before closing; NetMainView_Closing still runs
                                    // after this.
                                    if (TaldanorManager.IsIdPuntoInactive(myIdPuntoEnc))
                                    {
                                        TaldanorManager.TaldanorErrorManager("Este software está en estado Inactivo, por favor póngase en contacto con Taldanor 900000000 [M004]");
                                        IOManager io = new IOManager();
                                        io.DeleteFileIni("ide.init", false);
                                        io.DeleteFileIni("snc.init", false);
                                        io.DeleteMedia();
                                        this.Close();
                                    }
                                    else if (TaldanorManager.IsIdPuntoToInstall(myIdPuntoEnc))
                                    {
                                        TaldanorManager.SetLog("REACTIVACION: " + DateTime.Now.ToString() + ", Punto redirigido al formulario de reActivacion");
                                        RedirectValidForm(myIoIni);
                                    }
                                    else
                                    {
                                        // Every other id goes through the full validation with
                                        // isFirstTime set to false.
                                        ControlValidAction(myIdPuntoEnc, false);
                                    }
                                }
                                else
                                {
                                    // If the host does not reply, the grace-period check runs with
                                    // whatever date "snc.init" holds, or starts a new grace period
                                    // if it holds none.
                                    IOManager myIoSnc = new IOManager("snc.init", false);
                                    string fechaValid = myIoSnc.ReadLineByWord("#FechaValid#");
                                    Control15DaysValidation(myIoSnc, fechaValid);
                                }
                                #endregion PINGSERVER
                            }
                        }
                        else
                        {
                            // With no stored id, the app tries to recreate the init file from the
                            // MAC address; on success it plays, otherwise the user must validate
                            // through the form.
                            var bExistInit=TaldanorManager.GenerateInitIfIsActivebyMAC();

                            if (bExistInit)
                            {
                                MyTarget = ConstManager.TargetNet.SCREENPLAY;
                                StartBGWork(MyTarget);
                            }
                            else
                            {
                                RedirectValidForm(myIoIni);
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    TaldanorManager.SetLog(System.DateTime.Now.ToString() + " -  ERROR Loading NetMainView.Loaded: REINICIARE-PC: , Mensaje: " + ex.Message.ToString() + "\n");
                    string executablePath = System.Windows.Forms.Application.ExecutablePath;
                    Process.Start(executablePath, "fromapp");
                    System.Windows.Forms.Application.Exit();
                }
            };
        }
        #endregion Constructors

        #region StartBGWork
        /// <summary>
        /// Dims the window and shows the busy indicator before queuing the job. If the worker is
        /// already busy the request is dropped, and the running job's completion clears the
        /// indicator.
        /// </summary>
        public void StartBGWork(ConstManager.TargetNet Target)
        {
            MyOpacityBackWork = 0.6;
            busyIndicator.IsBusy = true;

            if (worker == null)
            {
                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                this.Closing += new CancelEventHandler(NetMainView_Closing);
            }
            if (!worker.IsBusy)
            {
                // The target is passed along, but worker_DoWork reads MyTarget instead.
                worker.RunWorkerAsync(Target);
            }
        }
        #endregion StartBGWork

        /// <summary>
        /// Runs on the UI thread because the worker was created there. It restores opacity, sets
        /// both borders to the playback colour, binds the view model for the current target and
        /// clears the busy indicator.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MyOpacityBackWork = 1;

            var bc = new BrushConverter();
            var brushWindows = (Brush)bc.ConvertFrom("#ef3353");
            brdIdBySmart.Background = brushWindows;
            brdAllControls.Background = brushWindows;

            if (MyViewModel != null)
            {
                switch (MyTarget)
                {
                    case ConstManager.TargetNet.SCREENPLAY:
                        BindingViewModel(MyViewModel, "Play Screen", MyTarget);
                        break;
                }
            }

            busyIndicator.IsBusy = false;
        }        



        /// <summary>
        /// Runs on a pool thread. It clears MyViewModel first so that a target outside the switch
        /// leaves nothing to bind in the completion handler.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            MyViewModel = null;
            switch (MyTarget)
            {
                case ConstManager.TargetNet.SCREENPLAY:
                    MyViewModel = CreatingViewModel<NetViewModel>("Play Screen", "Reproduzca sus 'Canales Taldanor' en Streaming...", "", "/Repository/Images/playscreen_blue.png");
                    break;
            }
        }

        #region StartBGWorkNewWorking
        /// <summary>
        /// Uses the separate setup busy indicator; a second call while the download runs is
        /// ignored.
        /// </summary>
        public void StartBGWorkNewWorking()
        {
            MyOpacityBackWork = 0.6;
            busyIndicatorSetup.IsBusy = true;
            if (!workerNewVersion.IsBusy)
            {
                workerNewVersion.RunWorkerAsync();
            }
        }


        /// <summary>
        /// If the download produced mtn.exe, the window closes first, which triggers
        /// NetMainView_Closing, and then the installer starts with "/qn". On the isWin8 path
        /// ShellExecute with the "runas" verb asks for elevation. If the file is missing, only the
        /// opacity is restored.
        /// </summary>
        private void workerNewVersion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                MyOpacityBackWork = 1;

                string sFolderCommonData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                string newInstaller = Path.Combine(sFolderCommonData, "mtn.exe");
                string sArguments = "/qn";

                if (File.Exists(newInstaller))
                {
                    Close();

                    IOManager myIo = new IOManager();

                    if (myIo.isWin8())
                    {
                        ProcessStartInfo proc = new ProcessStartInfo();
                        proc.UseShellExecute = true;
                        proc.FileName = newInstaller;
                        proc.Verb = "runas";
                        proc.Arguments = sArguments;

                        Process.Start(proc);
                    }
                    else
                    {
                        Process.Start(newInstaller, sArguments);
                    }

                    busyIndicatorSetup.IsBusy = false;
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.TaldanorErrorManager("Error workerNewVersion_RunWorkerCompleted page:" + ex.Message);
            }
        }        

        private void workerNewVersion_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string sFolderCommonData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                string sUrl = string.Empty;

                string sURLwww = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles), @"TaldanorSL\TaldanorNet\", "Updater.ini");

                IOManager myUpdaterIO = new IOManager(sURLwww, false);
                sUrl = myUpdaterIO.ReadLineByWord("URL=");

                if (!string.IsNullOrEmpty(sUrl) && sUrl.Contains("mtn.txt"))
                {
                    sUrl = sUrl.Replace(@"http", "ftp");
                    var i = sUrl.IndexOf("mtn.txt");
                    // Cuts the string at "mtn.txt", keeping the folder part that ends with the
                    // slash.
                    sUrl = sUrl.Substring(0, i);
                }
                else
                {
                    sUrl = @"ftp://sync.example/setup/";
                }

                FtpManager ftpService = new FtpManager();
                // Saves mtn.exe into CommonApplicationData, the same path that the completion
                // handler and the startup cleanup look at.
                ftpService.DownLoadFiles(sFolderCommonData + @"\", sUrl, "mtn.exe");
            }
            catch (Exception ex)
            {
                TaldanorManager.TaldanorErrorManager("Error en workerNewVersion_DoWork: " + ex.Message);
            }
        }

        #endregion StartBGWorkNewWorking

        /// <summary>
        /// Reads the grace date from "snc.init", asks ControlValidExecutionMultiple for an int and
        /// casts it to ValidState. Validated clears the grace date and starts playback. NoValidated
        /// shows error M002 and closes. NoConnected falls back to the grace check or to the
        /// MAC-based path. Any other value does nothing, because the switch has no default.
        /// </summary>
        private void ControlValidAction(string myIdPuntoEnc, bool isFirstTime)
        {
            try
            {
                IOManager myIoIni = new IOManager("snc.init", false);
                string myFechaValid = myIoIni.ReadLineByWord("#FechaValid#");
                // The initial NoConnected is overwritten at once by the server result.
                ConstManager.ValidState vState = ConstManager.ValidState.NoConnected;
                vState = (ConstManager.ValidState)TaldanorManager.ControlValidExecutionMultiple(myIdPuntoEnc, isFirstTime);

                switch (vState)
                {
                    case ConstManager.ValidState.Validated:
                        spHeaderMNet.Background = new SolidColorBrush(Colors.Transparent);
                        lblTextoVersion.Text = "Versión " + sLocalVersion;

                        if (!string.IsNullOrEmpty(myFechaValid))
                        {
                            // Rewriting the "#FechaValid#<date>" line to "##" removes the date, so
                            // the next failed connection starts a fresh 15-day period.
                            myIoIni.ReplaceText("#FechaValid#" + myFechaValid, "##");
                        }

                        IOManager io = new IOManager();
                        // When the flag file exists, the sync version is reported again and the
                        // flag is removed, so this happens once per flag.
                        if(io.ExistFlag311File())
                        {
                            TaldanorManager.GetSincroVersionAndUpdateSincroVersLog(TaldanorManager.DecriptorConvert(myIdPuntoEnc));
                            io.DeleteFlag311File();
                        }
                        
                        TaldanorManager.SetLog("INICIANDO APP... " + DateTime.Now.ToString() + ", Iniciando aplicacion validado por ide.ini");

                         MyTarget = ConstManager.TargetNet.SCREENPLAY;
                         StartBGWork(MyTarget);
                        break;

                    case ConstManager.ValidState.NoValidated:
                        TaldanorManager.SetLog("NO_VALIDADO: " + DateTime.Now.ToString() + ", Formulario cerraro por estado no validado");
                        TaldanorManager.TaldanorErrorManager("Este programa no valida para este PC, por favor póngase en contacto con Taldanor 900 000 000 [M002]");
                        this.Close();
                        break;

                    case ConstManager.ValidState.NoConnected:
                        if (!string.IsNullOrEmpty(myFechaValid))
                        {
                            Control15DaysValidation(myIoIni, myFechaValid);
                        }
                        else
                        {
                            // This reader is handed to RedirectValidForm, whose dialog handler
                            // rereads the id from "ide.init".
                            IOManager myIo = new IOManager("ide.init", false);
                            var bExistInit=TaldanorManager.GenerateInitIfIsActivebyMAC();

                            if (bExistInit)
                            {
                                MyTarget = ConstManager.TargetNet.SCREENPLAY;
                                StartBGWork(MyTarget);
                            }
                            else
                            {
                                RedirectValidForm(myIo);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.TaldanorErrorManager("Error en ControlValidAction: " + ex.Message);
            }
        }

        /// <summary>
        /// Counts whole days since the stored date. More than 14 shows error M002 and exits. From 7
        /// to 14 shows a red header, an info message and 15 minus the days left, then plays. Fewer
        /// than 7, including a future date, shows a blue header and plays. For example, a date 10
        /// days ago gives "quedan 5"; 15 days ago exits.
        /// </summary>
        private void Control15DaysValidation(IOManager myIoIni, string myFechaValid)
        {
            try
            {
                TaldanorManager.SetLog("CONTROL_15DIAS: " + DateTime.Now.ToString() + ", Noconecta con nuestro servidor, control de 15 dias");

                if (!string.IsNullOrEmpty(myFechaValid))
                {
                    int diasDiferencia = 0;
                    try
                    {
                        // A date that cannot be parsed reaches the inner catch and is treated like
                        // an expired period.
                        DateTime myDtValid = Convert.ToDateTime(myFechaValid);
                        DateTime myDateNow = System.DateTime.Now;
                        diasDiferencia = (myDateNow - myDtValid).Days;

                        if (diasDiferencia > 14)
                        {
                            TaldanorManager.TaldanorErrorManager("Este programa no valida para este PC, por favor póngase en contacto con Taldanor 900 000 000 [M002]");
                            System.Windows.Forms.Application.Exit();
                            this.Close();
                        }
                        else if (diasDiferencia <= 14 && diasDiferencia >= 7)
                        {
                            spHeaderMNet.Background = new SolidColorBrush(Colors.Red);
                            lblTextoValid.Text = " - validación Errónea quedan " + (15 - diasDiferencia).ToString() + " días de uso";
                            lblTextoVersion.Text = "Versión " + sLocalVersion;

                            TaldanorManager.TaldanorInfoManager("TaldanorNet Software- Versión " + sLocalVersion + " - Validación Errónea quedan. " + (15 - diasDiferencia).ToString() + " días de uso");
                            MyTarget = ConstManager.TargetNet.SCREENPLAY;
                            StartBGWork(MyTarget);
                        }
                        else
                        {
                            spHeaderMNet.Background = new SolidColorBrush(Colors.Blue);
                            lblTextoValid.Text = " - Validación Errónea quedan. " + (15 - diasDiferencia).ToString() + " días de uso";
                            lblTextoVersion.Text = "Versión " + sLocalVersion;

                            MyTarget = ConstManager.TargetNet.SCREENPLAY;
                            StartBGWork(MyTarget);
                        }

                    }
                    catch (Exception)
                    {
                        TaldanorManager.TaldanorErrorManager("Este programa no valida para este PC, por favor póngase en contacto con Taldanor 900 000 000 [M002]");
                        System.Windows.Forms.Application.Exit();
                        this.Close();
                    }
                }
                else
                {
                    // With no stored date, today's date is written in dd/MM/yyyy, which starts the
                    // 15-day count, and playback begins.
                    myIoIni.WriteNWL("#FechaValid#" + System.DateTime.Now.ToString("dd/MM/yyyy"));

                    spHeaderMNet.Background = new SolidColorBrush(Colors.Blue);
                    lblTextoValid.Text = " - Validación Errónea quedan 15 días de uso";
                    lblTextoVersion.Text = "Versión " + sLocalVersion;

                    MyTarget = ConstManager.TargetNet.SCREENPLAY;
                    StartBGWork(MyTarget);
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.TaldanorErrorManager("Error en EditFechaValid: " + ex.Message);
            }
        }

        /// <summary>
        /// Greys both borders and shows NetValidView modally, once per window. Because the
        /// continuation runs inside the dialog's Closing handler, validation and StartBGWork happen
        /// before ShowDialog returns.
        /// </summary>
        private void RedirectValidForm(IOManager myIo)
        {
            try
            {
                MyOpacityBackWork = 1;

                var bc = new BrushConverter();
                var brushWindows = (Brush)bc.ConvertFrom("#ececec");
                brdIdBySmart.Background = brushWindows;
                brdAllControls.Background = brushWindows;

                if (isFirstDeact)
                {
                    isFirstDeact = false;
                    NetValidView logForm = new NetValidView();

                    if (logForm != null)
                    {
                        logForm.Closing += (dlg, eventArgs) =>
                        {
                            if (dlg is NetValidView)
                            {
                                // A failed validation exits the WinForms loop and closes this
                                // window. Error M002 is shown only when the dialog's IsClosed is
                                // false.
                                if (!logForm.IsValidated)
                                {
                                    System.Windows.Forms.Application.Exit();

                                    if (!logForm.IsClosed)
                                    {
                                        TaldanorManager.TaldanorErrorManager("Este programa no valida para este PC, por favor póngase en contacto con Taldanor 900 000 000 [M002]");
                                    }
                                    this.Close();
                                }
                                else
                                {
                                    // After a successful validation the id is read again from the
                                    // passed reader, and both resources are rebuilt the same way
                                    // as at startup.
                                    string sAuxMyPunto = myIo.ReadLineByWord("#ideinit#");
                                    int myIdPunto = TaldanorManager.DecriptorConvert(sAuxMyPunto);
                                    Application.Current.Resources["#ideinit#"] = myIdPunto;

                                    string sMac1 = TaldanorManager.GetFirstActiveMacAddress();
                                    string posMac1 = (TaldanorManager.GetPositionMac() + 1000).ToString();

                                    string sUserAgent = sAuxMyPunto + "=" + posMac1 + "-" + sMac1;

                                    Application.Current.Resources["#useragent#"] = sUserAgent;

                                    IOManager myIo2 = new IOManager();
                                    int localVersion = myIo2.GetLocalVersion();
                                    sLocalVersion = localVersion.ToString();
                                    // Reports the installed version for the new id before the full
                                    // check runs with isFirstTime set to true.
                                    TaldanorManager.SetLocalVersion(myIdPunto, sLocalVersion);

                                    if (sAuxMyPunto != null)
                                    {
                                        ControlValidAction(sAuxMyPunto, true);
                                    }
                                }
                            }
                        };

                        logForm.txtIdPunto.Focus();
                        logForm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.TaldanorErrorManager("Error en RedirectValidForm: " + ex.Message);
            }
        }


        #region CreatingViewModel
        /// <summary>
        /// T must have a parameterless constructor. Any exception returns null, which
        /// worker_RunWorkerCompleted treats as nothing to display.
        /// </summary>
        public TaldanorBaseViewModel CreatingViewModel<T>(string Titulo, string SubTitulo, string Descripcion, string Icono)
            where T : TaldanorBaseViewModel, new()
        {
            try
            {
                T viewModel = new T();

                viewModel.Title = Titulo;
                viewModel.SubTitle = SubTitulo;
                viewModel.Description = Descripcion;
                viewModel.IconImageURL = Icono;

                return (TaldanorBaseViewModel)viewModel;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion CreatingViewModel

        #region BindingViewModel
        /// <summary>
        /// For SCREENPLAY, sets the model as MyUCNet's DataContext and makes MyUCNet the
        /// container's content; the switch ignores other targets.
        /// </summary>
        public void BindingViewModel(TaldanorBaseViewModel myViewModel, string titulo, ConstManager.TargetNet target)
        {
            try
            {
                if (this != null)
                {
                    Binding bindingHui = new Binding();

                    bindingHui.Mode = BindingMode.OneWay;

                    switch (target)
                    {
                        case ConstManager.TargetNet.SCREENPLAY:
                            MyUCNet.DataContext = myViewModel;
                            TaldanorConceptContainer.Content = MyUCNet;//set NetView Content to Main View
                            break;
                    }

                    BindingOperations.SetBinding(new UserControl(), UserControl.NameProperty, bindingHui);
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.TaldanorErrorManager("NetMainView: BindingViewModel: " + ex.Message);
            }
        }
        #endregion BindingViewModel

        #region Events

        /// <summary>
        /// Hooked once, and it runs on every close path here, including validation failures and the
        /// installer hand-off. It reports the close only when "ide.init" still holds an id.
        /// </summary>
        private void NetMainView_Closing(object sender, CancelEventArgs e)
        {
            TaldanorManager.SetLog("CERRANDO APP: " + DateTime.Now.ToString() + " Programa cerrado por el usuario");

            IOManager myIoIni = new IOManager("ide.init", false);
            string myIdPuntoEnc = myIoIni.ReadLineByWord("#ideinit#");

            if (!string.IsNullOrEmpty(myIdPuntoEnc))
            {
                TaldanorManager.CloseConnection(myIdPuntoEnc);
            }
        }

        /// <summary>
        /// Exits the WinForms loop, which the tray icon relies on, and closes the window.
        /// </summary>
        private void btnSalir_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
            this.Close();
        }
        /// <summary>
        /// Same shutdown as btnSalir_Click.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
            this.Close();
        }
        /// <summary>
        /// DragMove throws when the left button is not pressed, so such exceptions are swallowed.
        /// </summary>
        private void PART_ActualWindowTitle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.DragMove();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Toggles between Maximized and Normal; a minimized window is left alone.
        /// </summary>
        private void PART_ActualWindowTitle_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.WindowState == WindowState.Maximized)
            {
                this.WindowState = WindowState.Normal;
            }
            else if (this.WindowState == WindowState.Normal)
            {
                this.WindowState = WindowState.Maximized;
            }
        }
        /// <summary>
        /// Applies the same toggle from the preview event, which is raised before MouseDoubleClick.
        /// </summary>
        private void PART_ActualWindowTitle_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.WindowState == WindowState.Maximized)
            {
                this.WindowState = WindowState.Normal;
            }
            else if (this.WindowState == WindowState.Normal)
            {
                this.WindowState = WindowState.Maximized;
            }
        }

        private void btnAyuda_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Shows a fixed version text, not sLocalVersion.
        /// </summary>
        private void btnMainVersion_Click(object sender, RoutedEventArgs e)
        {
            TaldanorManager.TaldanorInfoManager("Taldanor Net 3.99");
        }
        private void btnContacto_Click(object sender, RoutedEventArgs e)
        {
            TaldanorManager.TaldanorInfoManager("Taldanor2 SL © todos los derechos reservados [900000000]");
        }        
        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        /// <summary>
        /// Same shutdown as btnSalir_Click.
        /// </summary>
        private void btnCerrar_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
            this.Close();
        }

        /// <summary>
        /// Lets the window be dragged from the centre area; failed drags are swallowed as in the
        /// title handler.
        /// </summary>
        private void CenterLayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.DragMove();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Minimizing hides the window, which leaves it reachable only through the tray icon, whose
        /// click shows it and sets Normal.
        /// </summary>
        protected override void OnStateChanged(EventArgs e)
        {
            try
            {
                if (WindowState == System.Windows.WindowState.Minimized)
                {
                    Hide();
                }
                base.OnStateChanged(e);
            }
            catch (Exception ex)
            {
                TaldanorManager.TaldanorErrorManager("Error en OnStateChanged: " + ex.Message);
            }
        }

        #endregion Events

        /// <summary>
        /// Only a double-click starts the support tool; single clicks are ignored.
        /// </summary>
        private void idBy_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2)
            {
                TaldanorManager.StartTaldanorNetSoporte();
            } 
        }
    }
}
