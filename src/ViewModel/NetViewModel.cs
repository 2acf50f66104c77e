using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using File = System.IO.File;
using Directory = System.IO.Directory;

using Taldanor.Net.Utils;
using Taldanor.Net.Model;
using System.IO;
using System.Windows.Threading;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;
using System.Net.NetworkInformation;//NetworkInterface.GetIsNetworkAvailable()

namespace Taldanor.Net.ViewModel
{
    public partial class NetViewModel : TaldanorBaseViewModel
    {

        #region Vars

        public ObservableCollection<GEModel.PairIdCampIdCuna> MyDictioCC;

        public const string UserAgentPropertyName = "UserAgent";
        private string _userAgent;
        public string UserAgent
        {
            get { return _userAgent; }
            set
            {
                _userAgent = value;
                OnPropertyChanged(UserAgentPropertyName);
            }
        }

        public const string ListaEntidadesPropertyName = "ListaEntidades";
        private ObservableCollection<NetModel> _listaEntidades = null;
        public ObservableCollection<NetModel> ListaEntidades
        {
            get
            {
                return _listaEntidades;
            }
            set
            {
                if (_listaEntidades == value)
                {
                    return;
                }
               
                _listaEntidades = value;
                OnPropertyChanged(ListaEntidadesPropertyName);
            }
        }

        public const string CurrentEntidadPropertyName = "CurrentEntidad";
        private NetModel _currentEntidad;
        public NetModel CurrentEntidad
        {
            get { return _currentEntidad; }
            set
            {
                if (value != _currentEntidad)
                {
                    _currentEntidad = value;
                   
                    // Every channel is renumbered from 1 in list order and deselected, then only
                    // the new current one is marked. For example, the third item gets LogoCanal
                    // and IndexCanal "3".
                    if (ListaEntidades != null)
                    {
                        int c = 0;
                        foreach (NetModel item in ListaEntidades)
                        {
                            c++;
                            item.LogoCanal = c.ToString();
                            item.IndexCanal = c.ToString();
                            item.IsSelected = false;
                        }
                        if (CurrentEntidad != null)
                        {
                            CurrentEntidad.IsSelected = true;
                        }
                    }
                    OnPropertyChanged(CurrentEntidadPropertyName);
                }
            }
        }

        public const string CurrentShoutcastEstadoPropertyName = "CurrentShoutcastEstado";
        private ConstManager.ShoutCastEstados _currentShoutcastEstado = ConstManager.ShoutCastEstados.ON;
        public ConstManager.ShoutCastEstados CurrentShoutcastEstado
        {
            get { return _currentShoutcastEstado; }
            set
            {
                _currentShoutcastEstado = value;
                OnPropertyChanged(CurrentShoutcastEstadoPropertyName);
            }
        }

        public const string CurrentKickCanalEstadoPropertyName = "CurrentKickCanalEstado";
        private ConstManager.KickCanalEstados _currentKickCanalEstado = ConstManager.KickCanalEstados.ON;
        public ConstManager.KickCanalEstados CurrentKickCanalEstado
        {
            get { return _currentKickCanalEstado; }
            set
            {
                _currentKickCanalEstado = value;
                OnPropertyChanged(CurrentKickCanalEstadoPropertyName);
            }
        }

        public const string CurrentTaldanorNetEstadoPropertyName = "CurrentTaldanorNetEstado";
        private ConstManager.TaldanorNetEstados _currentTaldanorNetEstado = ConstManager.TaldanorNetEstados.STOPPED;
        public ConstManager.TaldanorNetEstados CurrentTaldanorNetEstado
        {
            get { return _currentTaldanorNetEstado; }
            set
            {
                _currentTaldanorNetEstado = value;
                OnPropertyChanged(CurrentTaldanorNetEstadoPropertyName);
            }
        }

        public const string CurrentShuflePropertyName = "CurrentShufle";
        private string _currentShufle;
        public string CurrentShufle
        {
            get { return _currentShufle; }
            set
            {
                _currentShufle = value;
                OnPropertyChanged(CurrentShuflePropertyName);
            }
        }

        public const string CurrentCunaPropertyName = "CurrentCuna";
        private string _currentCuna;
        public string CurrentCuna
        {
            get { return _currentCuna; }
            set
            {
                _currentCuna = value;
                OnPropertyChanged(CurrentCunaPropertyName);
            }
        }

        public const string CurrentVolumenPropertyName = "CurrentVolumen";
        private string _currentVolumen;
        public string CurrentVolumen
        {
            get { return _currentVolumen; }
            set
            {
                _currentVolumen = value;
                OnPropertyChanged(CurrentVolumenPropertyName);
            }
        }

        public const string CurrentTreblePropertyName = "CurrentTreble";
        private string _currentTreble;
        public string CurrentTreble
        {
            get { return _currentTreble; }
            set
            {
                _currentTreble = value;
                OnPropertyChanged(CurrentTreblePropertyName);
            }
        }

        public const string CurrentServerCanalPropertyName = "CurrentServerCanal";
        private string _currentServerCanal;
        public string CurrentServerCanal
        {
            get { return _currentServerCanal; }
            set
            {
                _currentServerCanal = value;
                OnPropertyChanged(CurrentServerCanalPropertyName);
            }
        }
 
        public const string ListaFuncionalidadesPropertyName = "ListaFuncionalidades";
        private ObservableCollection<FuncModel> _listaFuncionalidades = null;
        public ObservableCollection<FuncModel> ListaFuncionalidades
        {
            get
            {
                return _listaFuncionalidades;
            }
            set
            {
                if (_listaFuncionalidades == value)
                {
                    return;
                }
                
                _listaFuncionalidades = value;
                OnPropertyChanged(ListaFuncionalidadesPropertyName);
            }
        }

        //Campanas
        public const string ListaCampanasPropertyName = "ListaCampanas";
        private ObservableCollection<GEModel> _listaCampanas = null;
        public ObservableCollection<GEModel> ListaCampanas
        {
            get
            {
                return _listaCampanas;
            }
            set
            {
                if (_listaCampanas == value)
                {
                    return;
                }
               
                _listaCampanas = value;
                OnPropertyChanged(ListaCampanasPropertyName);
            }
        }

        public const string CurrentListaCampanasPropertyName = "CurrentListaCampanas";
        private ObservableCollection<GEModel.PairIdCampIdCuna> _currentListaCampanas = null;
        public ObservableCollection<GEModel.PairIdCampIdCuna> CurrentListaCampanas
        {
            get { return _currentListaCampanas; }
            set
            {
                if (_currentListaCampanas == value)
                {
                    return;
                }
               
                _currentListaCampanas = value;
                OnPropertyChanged(CurrentListaCampanasPropertyName);
            }
        }

        public const string CurrentListaCampanasAUXPropertyName = "CurrentListaCampanasAUX";
        private ObservableCollection<GEModel.PairIdCampIdCuna> _currentListaCampanasAUX = null;
        public ObservableCollection<GEModel.PairIdCampIdCuna> CurrentListaCampanasAUX
        {
            get { return _currentListaCampanasAUX; }
            set
            {
                if (_currentListaCampanasAUX == value)
                {
                    return;
                }
                
                _currentListaCampanasAUX = value;
                OnPropertyChanged(CurrentListaCampanasAUXPropertyName);
            }
        }

        bool IsFirstTime = true;

        public const string HasHotChangePropertyName = "HasHotChange";
        private bool _hasHotChange=false;
        public bool HasHotChange
        {
            get { return _hasHotChange; }
            set
            {
                _hasHotChange = value;
                OnPropertyChanged(HasHotChangePropertyName);
            }
        }

        public const string HasForceCreatePlayListPropertyName = "HasForceCreatePlayList";
        private bool _hasForceCreatePlayList = false;
        public bool HasForceCreatePlayList
        {
            get { return _hasForceCreatePlayList; }
            set
            {
                _hasForceCreatePlayList = value;
                OnPropertyChanged(HasForceCreatePlayListPropertyName);
            }
        }

        //GC
        //Camp Base o CP
        //Media Base o Cuna
        public const string ListaProgramasPropertyName = "ListaProgramas";
        private ObservableCollection<GCProgModel> _listaProgramas = null;
        public ObservableCollection<GCProgModel> ListaProgramas
        {
            get
            {
                return _listaProgramas;
            }
            set
            {
                if (_listaProgramas == value)
                {
                    return;
                }

                _listaProgramas = value;
                OnPropertyChanged(ListaProgramasPropertyName);
            }
        }

        public const string CurrentCanalBasePropertyName = "CurrentCanalBase";
        private GCModel _CurrentCanalBase = null;
        public GCModel CurrentCanalBase
        {
            get
            {
                return _CurrentCanalBase;
            }
            set
            {
                if (_CurrentCanalBase == value)
                {
                    return;
                }

                _CurrentCanalBase = value;
                OnPropertyChanged(CurrentCanalBasePropertyName);
            }
        }

        public const string IsProgramadoPropertyName = "IsProgramado";
        private bool _IsProgramado = false;
        public bool IsProgramado
        {
            get
            {
                return _IsProgramado;
            }
            set
            {
                _IsProgramado = value;
                OnPropertyChanged(IsProgramadoPropertyName);
            }
        }


        //OFFLINE
        public const string CurrentConfigOFFLINEPropertyName = "CurrentConfigOFFLINE";
        private ConfigOffLineModel _currentConfigOFFLINE = null;
        public ConfigOffLineModel CurrentConfigOFFLINE
        {
            get
            {
                return _currentConfigOFFLINE;
            }
            set
            {
                if (_currentConfigOFFLINE == value)
                {
                    return;
                }
               
                _currentConfigOFFLINE = value;
                OnPropertyChanged(CurrentConfigOFFLINEPropertyName);
            }
        }

        public const string CurrentCancionOfflinePropertyName = "CurrentCancionOFFLINE";
        private string _currentCancionOffline;
        public string CurrentCancionOFFLINE
        {
            get { return _currentCancionOffline; }
            set
            {
                _currentCancionOffline = value;
                OnPropertyChanged(CurrentCancionOfflinePropertyName);
            }
        }



        public const string CurrentOffStatePropertyName = "CurrentOffState";
        private string _currentOffState = "Configurando sistema OFFLINE...";
        public string CurrentOffState
        {
            get { return _currentOffState; }
            set
            {

                // Null resets to the default startup text, so the bound label is never empty.
                if (value == null)
                {
                    _currentOffState = "Configurando sistema OFFLINE...";
                }
                else
                {
                    _currentOffState = value;
                }
                
                OnPropertyChanged(CurrentOffStatePropertyName);
            }
        }

        //Solo para PublicidadNoEmitida a nivel fisico

        public const string IsPLFrom100PropertyName = "IsPLFrom100";
        private bool _IsPLFrom100 = false;
        public bool IsPLFrom100
        {
            get
            {
                return _IsPLFrom100;
            }
            set
            {
                _IsPLFrom100 = value;
                OnPropertyChanged(IsPLFrom100PropertyName);
            }
        }

        #endregion

      
        #region Constructor
        public NetViewModel()
        {

            // IsFirstTime is an instance field initialised to true, so this block runs for every
            // new instance.
            if (IsFirstTime)
            {
                try
                {
                    this.CurrentListaCampanasAUX = new ObservableCollection<GEModel.PairIdCampIdCuna>();

                    // Channels and functionalities are loaded first, because the HasXFunctionality
                    // checks below read flags from Application.Current.Resources.
                    GET_LISTACANALES_FUNCIONALIDADES();

                    //TIMERSTATUSSC
                    _timerStatusSC = new Timer();
                    _timerStatusSC.Interval = 1000; // 1 sec for status
                    _timerStatusSC.Elapsed += _timerStatusSC_Elapsed;
                


                    // The timers are split by mode. Streaming-status, folder, online-interval
                    // timers start only online, and the offline config, folder, silence and
                    // playlist timers start only offline. The status, campaign, GC and remote
                    // timers run in both modes.
                    if (!HasOFFLINEFunctionality())//no OFFLINE
                    {
                        _timerStatusSC.Start();
                    }



                    //TIMERSTATUSNET
                    _timerStatusNet = new Timer();
                    _timerStatusNet.Interval = 5000; // 5 secs for status
                    _timerStatusNet.Elapsed += _timerStatusNet_Elapsed;
                    _timerStatusNet.Start();

                    //TIMERSINCROFOLDER
                    _timerSincroFolder = new Timer();
                    _timerSincroFolder.Interval = 5000; // 5 segs
                    _timerSincroFolder.Elapsed += _timerSincroFolder_Elapsed;
                    


                    if (!HasOFFLINEFunctionality())//no OFFLINE
                    {
                        _timerSincroFolder.Start();
                    }

                    //TIMERSINCROCAMP
                    _timerSincroCamp = new Timer();
                    _timerSincroCamp.Interval = 20000; // 20 segs
                    _timerSincroCamp.Elapsed += _timerSincroCamp_Elapsed;
                    _timerSincroCamp.Start();
                   
                    //TIMERCANALCALIENTE
                    _timerCanalCaliente = new Timer();
                    // No Interval is set here, so the timer uses the System.Timers default of 100
                    // ms until its handler changes it.
                    _timerCanalCaliente.Elapsed += _timerCanalCaliente_Elapsed;
                    _timerCanalCaliente.Start();

                    //TIMERSINCROGC
                    _timerSincroGC = new Timer();
                    _timerSincroGC.Interval = 2000; // 2 segs
                    _timerSincroGC.Elapsed += _timerSincroGC_Elapsed;
                    _timerSincroGC.Start();

                    //TIMER1MINREPROGC
                    _timer1MINReproGC = new Timer();
                    // The field name says one minute but the first interval is 3 s. Its handler
                    // may lengthen it later.
                    _timer1MINReproGC.Interval = 3000; // 3 segs
                    _timer1MINReproGC.Elapsed += _timer1MINReproGC_Elapsed;                  
                    _timer1MINReproGC.Start();

                    //TIMER1MINREINICIOREMOTO
                    _timer1MINReinicioRemoto = new Timer();
                    _timer1MINReinicioRemoto.Interval = 60000; // 1 MIN
                    _timer1MINReinicioRemoto.Elapsed += _timer1MINReinicioRemoto_Elapsed;
                    _timer1MINReinicioRemoto.Start();



                    //TIMERSINCROCONFIGOFFLINE
                    _timerSincroConfigOFFLINE = new Timer();
                    _timerSincroConfigOFFLINE.Interval = 1000; // 1 seg
                    _timerSincroConfigOFFLINE.Elapsed += _timerSincroConfigOFFLINE_Elapsed;

                    if (HasOFFLINEFunctionality())  //OFFLINE
                    {
                        _timerSincroConfigOFFLINE.Start();
                    }

                    //TIMERSINCROFOLDEROFFLINE
                    _timerSincroFolderOFFLINE = new Timer();
                    _timerSincroFolderOFFLINE.Interval = 10000; // 10 segs 
                    _timerSincroFolderOFFLINE.Elapsed += _timerSincroFolderOFFLINE_Elapsed;

                    if (HasOFFLINEFunctionality())  //OFFLINE
                    {
                        _timerSincroFolderOFFLINE.Start();
                    }



                    //TIMERINTOFF 
                    _timerINTOFF = new Timer();
                    _timerINTOFF.Interval = 30000; // 30 segs
                    _timerINTOFF.Elapsed += _timerINTOFF_Elapsed;

                    // The silence-interval timer needs both the offline flag and the silence flag.
                    if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())  //OFFLINE
                    {
                        _timerINTOFF.Start();
                    }


                    //TIMERINTONL 
                    _timerINTONL = new Timer();
                    _timerINTONL.Interval = 40000; // 40 segs
                    _timerINTONL.Elapsed += _timerINTONL_Elapsed;

                    if (!HasOFFLINEFunctionality())  // NO OFFLINE
                    {
                        _timerINTONL.Start();
                    }





                    //_timer1MINTeamviewerRemoto 
                    _timer1MINTeamviewerRemoto = new Timer();
                    _timer1MINTeamviewerRemoto.Interval = 1000*60; //1 milisegundos * 60 seg (1 minuto)
                    _timer1MINTeamviewerRemoto.Elapsed += _timer1MINTeamviewerRemoto_Elapsed;

                    if (HasSINCROTEAMVIWEWERFunctionality())  // SINCRO TEAMVIEWER REMOTO
                    {
                        _timer1MINTeamviewerRemoto.Start();
                    }




                    //TIMERCREATEPLAYLIST100ANDPLAY
                    _timerCreatePlaylist100AndPlay = new System.Timers.Timer();
                    _timerCreatePlaylist100AndPlay.Interval = 1000 * 10; //CADA 10 segs
                    _timerCreatePlaylist100AndPlay.Elapsed += _timerCreatePlaylist100AndPlay_Elapsed;

                    if (HasOFFLINEFunctionality())  // OFFLINE
                    {
                        _timerCreatePlaylist100AndPlay.Start();
                    }



                    /// solo si usa OFFLINE
                    if (HasOFFLINEFunctionality())
                    {
                        //Borra solo la media XML del offline
                        IOManager iOManager = new IOManager();
                        iOManager.DeleteMedia();
                    }
                    else //BORRAR IndexOFFLINE
                    {
                        IOManager iOManager = new IOManager();
                        iOManager.DeleteMediaOff();
                    }

                    System.Threading.Thread.Sleep(1000);

                }
                catch (Exception ex) 
                { 

                }

                IsFirstTime = false;
            }

          

        }

        bool isFirstTIMERSTATUSNET = true;

        void _timerCreatePlaylist100AndPlay_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (HasOFFLINEFunctionality())
                {
                    // In offline mode the playlist-100 build is retried every 10 s until the
                    // method it calls stops this timer.
                    CreatePlaylist100AndStopTimer();
                }
                else
                {
                    //POR SI LAS MOSCAS
                    _timerCreatePlaylist100AndPlay.Stop();
                }

            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR _TIMERCREATEPLAYLIST100ANDPLAY_ELAPSED: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }

        void _timer1MINTeamviewerRemoto_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Without an entity id there is nothing to sync with, so the timer stops for good
                // instead of retrying.
                if(Application.Current.Resources["#ideinit#"]!=null)
                {
                    int idEntidad = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);


                    //Teamviewer
                    if (GetDataOfSincroTeamviewerRemoto(idEntidad))
                    {
                        SincroAndTeamviewerRemoto(idEntidad);
                    }

                    //Sincro
                    if (HasOFFLINEFunctionality())
                    {
                        if (HasOFFLINEIntervalosSilencioFunctionality())
                        {
                            // With offline silence intervals, the remote check drops to once an
                            // hour; in every other mode it is once a minute.
                            _timer1MINTeamviewerRemoto.Interval = 1000 * 60 * 60;
                        }
                        else
                        {
                            _timer1MINTeamviewerRemoto.Interval = 60000;
                        }
                    }
                    else //no OFFLINE
                    {
                        _timer1MINTeamviewerRemoto.Interval = 60000;
                    }

                }
                else
                {
                    _timer1MINTeamviewerRemoto.Stop();
                }



            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR _TIMER1MINTEAMVIEWERREMOTO_ELAPSED: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }

        void _timerINTONL_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // This guard drops re-entrant ticks. System.Timers.Timer raises Elapsed on
                // thread-pool threads, so a slow server call could otherwise overlap the next
                // tick.
                if (insideTimerINTONL)
                    return;
                insideTimerINTONL = true;

                // The timer is stopped while working and restarted at the end, including in the
                // catch, so the interval is measured from when the work ends.
                _timerINTONL.Stop();
                if (!HasOFFLINEFunctionality())  // NO OFFLINE
                {
                    // After the first 40 s tick, the online-seconds upload runs once an hour.
                    _timerINTONL.Interval = 1000 * 60 * 60;
                    //En ONLINE, los segundos empleados en OFFLINE se envian al ws y se borra INTONLINE
                    SendLogDataSegONlineIntoServerAndDeleteIntonlInit();
                }


                insideTimerINTONL = false;
                _timerINTONL.Start();
            }
            catch (Exception ex)
            {
                insideTimerINTONL = false;
                _timerINTONL.Start();
                TaldanorManager.SetLog("ERROR _TIMERINTONL_ELAPSED: " + System.DateTime.Now.ToString() + ", " + ex.Message);
            }

        }

        void _timerINTOFF_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Re-entrancy guard and stop/restart, the same as the online timer. Both flags are
                // reset on the error path so the timer keeps running.
                if (insideTimerINTOFF)
                    return;
                insideTimerINTOFF = true;

                _timerINTOFF.Stop();


                int intervalHour = 1;
                if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())  //OFFLINE
                {
                    if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.IntervaloSilencio != null)
                    {
                        _timerINTOFF.Interval = 1000 * 60 * 60 * (double)CurrentConfigOFFLINE.IntervaloSilencio; //1 milisegundos * 60 seg * 60 min * horas de intervalo
                        intervalHour = Convert.ToInt32(CurrentConfigOFFLINE.IntervaloSilencio);
                    }
                    else
                    {
                        _timerINTOFF.Interval = 1000 * 60 * 60; //
                    }

                    // Offline playing data is sent and the local record cleared only outside
                    // business hours, so network traffic stays out of opening time.
                    if (!IsOnLaboralTime(intervalHour))
                    {
                        SendLogDataOfflineIntoServerAndDeleteIntoffInit();
                    }
                }


                insideTimerINTOFF = false;
                _timerINTOFF.Start();
            }
            catch (Exception ex)
            {
                insideTimerINTOFF = false;
                _timerINTOFF.Start();
                TaldanorManager.SetLog("ERROR _TIMERINTOFF_ELAPSED: " + System.DateTime.Now.ToString() + ", " + ex.Message);
            }
        }


        public bool HasCampFunctionality()
        {
            // A feature counts as enabled only when the resource exists and holds a boolean true.
            // A missing key means disabled. A non-bool value throws on the cast.
            if ((Application.Current.Resources["CampanasPublicitarias"] != null) && ((bool)Application.Current.Resources["CampanasPublicitarias"]))
            {
                return true;
            }
            return false;
        }

        public bool HasGCFunctionality()
        {
            if ((Application.Current.Resources["GruposCanalesPorFranjas"] != null) && ((bool)Application.Current.Resources["GruposCanalesPorFranjas"]))
            {
                return true;
            }
            return false;
        }

        public bool HasOFFLINEFunctionality()
        {
            if ((Application.Current.Resources["OFFLINE"] != null) && ((bool)Application.Current.Resources["OFFLINE"]))
            {
                return true;
            }
            return false;
        }

        public bool HasNOTOCARFunctionality()
        {
            if ((Application.Current.Resources["NOTOCAR"] != null) && ((bool)Application.Current.Resources["NOTOCAR"]))
            {
                return true;
            }
            return false;
        }

        public bool HasSINCROTEAMVIWEWERFunctionality()
        {
            if ((Application.Current.Resources["SINCRO_TEAMVIEWER"] != null) && ((bool)Application.Current.Resources["SINCRO_TEAMVIEWER"]))
            {
                return true;
            }
            return false;
        }

        public bool HasOFFLINEIntervalosSilencioFunctionality()
        {
            if ((Application.Current.Resources["OFFLINE_INT_SILENCIO"] != null) && ((bool)Application.Current.Resources["OFFLINE_INT_SILENCIO"]))
            {
                return true;
            }
            return false;
        }

        #endregion

       #region CANALES

        /// <summary>
        /// The entity id resource must be set first; without it nothing is loaded. If no installed
        /// version is stored, the local version is read and cached in resources before it is used.
        /// </summary>
        void GET_LISTACANALES_FUNCIONALIDADES()
        {

            if (Application.Current.Resources["#ideinit#"] != null)
            {
                int idEntidad = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);

                GetDataOfSincroConfigMusical(idEntidad);

                string currVersion;
                if (Application.Current.Resources["#versioninstalled#"] != null)
                {
                    currVersion = Application.Current.Resources["#versioninstalled#"].ToString();
                    GetDataOfSincroFunctionalities(idEntidad, currVersion);
                }
                else
                {
                    IOManager iOManager = new IOManager();
                    int localVers = iOManager.GetLocalVersion();
                    string vrsTmp = localVers.ToString();
                    Application.Current.Resources["#versioninstalled#"] = vrsTmp;
                    GetDataOfSincroFunctionalities(idEntidad, vrsTmp);
                }

            }

        }

        #endregion

        #region STATUS

        bool insideTimerSC = false;
        Timer _timerStatusSC;
 

        void _timerStatusSC_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Checked on each tick as well as at startup, so switching to offline while running
            // silences the streaming-status check.
            if (HasOFFLINEFunctionality())
            {
                return;
            }
            CheckShoutCastEstado();
        }


        bool insideTimerNet = false;
        Timer _timerStatusNet;
        bool isFirstTIMERSINCROCAMP = true;

        void _timerStatusNet_Elapsed(object sender, ElapsedEventArgs e)
        {


            int intervalHour = 1;

            try
            {
                if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())  //OFFLINE
                {
                    if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.IntervaloSilencio != null)
                    {
                        // The status timer starts at 5 s and is stretched to the silence interval
                        // on its first tick. With IntervaloSilencio = 2 it becomes 7,200,000 ms
                        // (two hours).
                        _timerStatusNet.Interval = 1000 * 60 * 60 * (double)CurrentConfigOFFLINE.IntervaloSilencio; //1 milisegundos * 60 seg * 60 min * horas de intervalo
                        intervalHour = Convert.ToInt32(CurrentConfigOFFLINE.IntervaloSilencio);
                    }
                    else
                    {
                        _timerStatusNet.Interval = 1000 * 60 * 60; //
                  
                    }
                }



                if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())  //OFFLINE
                {
                        // The first tick always saves the state, so the server gets one report at
                        // startup even when that falls inside business hours. After that, saves
                        // happen only outside business hours.
                        if (isFirstTIMERSTATUSNET)
                        {
                            SaveEstadoTaldanorNet();
                            isFirstTIMERSTATUSNET = false;
                        }
                        else
                        {
                            if (!IsOnLaboralTime(intervalHour))
                            {
                                SaveEstadoTaldanorNet();
                            }
                        }
                }
                else
                {
                    SaveEstadoTaldanorNet();
                }

                
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR _TIMERSTATUSNET_ELAPSED: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }

        private void SaveEstadoTaldanorNet()
        {
            try
            {
               

                // Each state sends its own description: the spot name for advertising, the channel
                // name for streaming, the channel and song text offline, and empty text otherwise.
                // Null values become empty strings.
                if (CurrentTaldanorNetEstado == ConstManager.TaldanorNetEstados.PLAY_PUBLI)
                {
                    SaveTaldanorNetEstado((int)CurrentTaldanorNetEstado, (CurrentCuna != null) ? CurrentCuna : String.Empty);
                }
                else if (CurrentTaldanorNetEstado == ConstManager.TaldanorNetEstados.PLAY_STREAMING)
                {
                    SaveTaldanorNetEstado((int)CurrentTaldanorNetEstado, (CurrentEntidad != null) ? CurrentEntidad.NombreCanal : String.Empty);
                }
                else if (CurrentTaldanorNetEstado == ConstManager.TaldanorNetEstados.PLAY_OFFLINE)
                {
                    //OFFLINE
                    string nombreCanal = String.Empty;
                    // FirstOrDefault returns null when no CanalesOff entry matches
                    // CurrentEntidad.Id. Reading CanalNombre then throws, and the catch below only
                    // logs it, so no state is saved on that tick.
                    if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.CanalesOff.Any() && CurrentEntidad != null)
                    {
                        nombreCanal = CurrentConfigOFFLINE.CanalesOff.FirstOrDefault(c => c.CanalId == CurrentEntidad.Id).CanalNombre;
                    }
                    if (!String.IsNullOrEmpty(nombreCanal))
                    {
                        // The offline state is reported with the literal code 1 rather than the
                        // value of PLAY_OFFLINE.
                        SaveTaldanorNetEstado(1, "Offline: Canal: " + nombreCanal +
                        ", cancion: " + CurrentCancionOFFLINE);
                    }
                    else
                    {
                        SaveTaldanorNetEstado(1, (CurrentEntidad != null) ? "Offline: " + CurrentCancionOFFLINE : String.Empty);
                    }
                }
                else if (CurrentTaldanorNetEstado == ConstManager.TaldanorNetEstados.STOPPED)
                {
                    SaveTaldanorNetEstado((int)CurrentTaldanorNetEstado, String.Empty);
                }
                else
                {
                    SaveTaldanorNetEstado((int)CurrentTaldanorNetEstado, string.Empty);
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR SAVEESTADOMOTIVANET: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }

        #endregion

        #region SINCRO_FOLDER

        bool insideTimerSincroFolder = false;
        Timer _timerSincroFolder;

        void _timerSincroFolder_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (HasOFFLINEFunctionality())
            {
                return;
            }
            // The first sync runs 5 s after start, and after that the interval becomes hourly.
            SincroFolderSegFTP();
            _timerSincroFolder.Interval = 3600000; // 60 min 
        }
        #endregion

        #region SINCRO_CAMPANAS

        int iReintentocamp = 0;
        bool insideTimerSincroCamp = false;
        Timer _timerSincroCamp;
        bool IsDownLoadedNewCunas = false;

        void _timerSincroCamp_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                iReintentocamp++;
                int intervalHour = 1;
                if (Application.Current.Resources["#ideinit#"] != null && HasCampFunctionality())
                {
                    if (HasOFFLINEFunctionality())
                    {
                        if (HasOFFLINEIntervalosSilencioFunctionality())
                        {
                                if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.IntervaloSilencio != null)
                                {
                                    // The campaign sync interval follows the offline silence
                                    // interval in hours; otherwise it is one minute.
                                    _timerSincroCamp.Interval = 1000 * 60 * 60 * (double)CurrentConfigOFFLINE.IntervaloSilencio; //1 milisegundos * 60 seg * 60 min * horas de intervalo
                                    intervalHour = Convert.ToInt32(CurrentConfigOFFLINE.IntervaloSilencio);
                                }
                                else
                                {
                                    _timerSincroCamp.Interval = 1000 * 60 * 60; //
                                }
                            
                        }
                        else
                        {
                            _timerSincroCamp.Interval = 1000 * 60; //// 60 segs
                        }


                    }
                    else
                    {
                        _timerSincroCamp.Interval = 1000 * 60; //// 60 segs
                    }

                    int idEntidad = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);


                    if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())  //OFFLINE
                    {
                            // Same pattern as the status timer. The first tick syncs campaigns
                            // regardless of the hour, and later ticks sync only when
                            // IsOnLaboralTime is false.
                            if (isFirstTIMERSINCROCAMP)
                            {
                                GetDataOfSincroCampanasAndFTPData(idEntidad);
                                isFirstTIMERSINCROCAMP = false;
                            }
                            else
                            {
                                if (!IsOnLaboralTime(intervalHour))
                                {
                                    GetDataOfSincroCampanasAndFTPData(idEntidad);
                                }
                            }
                    }
                    else
                    {
                        GetDataOfSincroCampanasAndFTPData(idEntidad);
                    }

                }
                else
                {
                    // Without an entity id or the campaign feature, the timer retries every
                    // minute. iReintentocamp counts every tick, including successful ones, so the
                    // stop happens only if the third tick overall lands here. After that the
                    // counter passes 3 and this branch never stops the timer again.
                    _timerSincroCamp.Interval = 1000 * 60; // 60 segs (1 minuto) si no hay idEntidad reintentar cada minuto
                    if (iReintentocamp == 3)
                    {
                        _timerSincroCamp.Stop();
                    }
                }

            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR _TIMERSINCROCAMP_ELAPSED: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }

        #endregion

        #region CANALCALIENTE
        public bool insideTimerCanalCaliente = false;
        public Timer _timerCanalCaliente;
        bool isFirstTIMERCANALCALIENTE = true;
        #endregion

        #region GRUPOS DE CANALES POR FRANJAS

        bool insideTimerSincroGC = false;
        Timer _timerSincroGC;
        bool isFirstTIMERSINCROGC = true;

        #endregion

        #region CUNAS_EMITIDAS

        public Timer _timer1MINReproGC;
        public bool insideTimerReproGC = false;

        #endregion

        #region REINICIOREMOTO

        public Timer _timer1MINReinicioRemoto;
        public bool insideTimerReinicioRemoto = false;

        #endregion

        #region OFFLINE
        bool insideTimerSincroConfigOFFLINE = false;
        Timer _timerSincroConfigOFFLINE;
        bool isFirstTIMERSINCROCONFIGOFFLINE = true;

        bool insideTimerSincroFolderOFFLINE = false;
        Timer _timerSincroFolderOFFLINE;

        Timer _timerINTOFF;
        bool insideTimerINTOFF = false;

        Timer _timerINTONL;
        bool insideTimerINTONL = false;

        public Timer _timer1MINTeamviewerRemoto;
        public bool insideTimerTeamviewerRemoto = false;

        public Timer _timerCreatePlaylist100AndPlay;
        public bool insideTimerCreatePlaylist100AndPlay = false;

        #endregion
    }
}
