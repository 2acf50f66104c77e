/*
 * Runs the player's background work as a set of System.Timers timers created in the constructor.
 * Each tick polls a sync web service, an FTP server or the current channel's stream server, and
 * writes the results into bindable properties that raise change notifications. Feature switches
 * are booleans in Application.Current.Resources, filled from the service or from fnc.init. The
 * Has...Functionality checks read them to choose which timers start and how often they fire, and
 * the point id is taken from the "#ideinit#" resource. Work methods use an inside... flag to drop
 * a call that overlaps a running one. In offline mode with silence intervals, several timers
 * stretch to hours and call the service only outside the opening hours given by IsOnLaboralTime.
 */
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
using System.Net;
using System.Collections.Generic;
using System.Globalization;
using Taldanor.Net.TaldanorService;

namespace Taldanor.Net.ViewModel
{
    public partial class NetViewModel : TaldanorBaseViewModel
    {

        #region Vars

        public ObservableCollection<GEModel.PairIdCampIdCuna> MyDictioCC;

        /// <summary>
        /// Every property below follows one pattern: a public name constant passed to
        /// OnPropertyChanged so bindings refresh, a backing field, and a setter. Scalar setters
        /// like this one notify on every assignment, even when the value is unchanged.
        /// </summary>
        public const string UserAgentPropertyName = "UserAgent";
        private string _userAgent;
        public string UserAgent
        {
            get { return _userAgent; }
            set
            {
                // No equality check here, so assigning the same agent string again still raises a
                // notification.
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
                // Only a reference check: assigning the same collection instance does nothing,
                // while a new collection holding the same items still replaces the old one and
                // notifies the view.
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
                // Only a change of reference starts the renumbering below, so assigning the same
                // instance again neither renumbers nor notifies.
                if (value != _currentEntidad)
                {
                    _currentEntidad = value;
                   
                    if (ListaEntidades != null)
                    {
                        // Numbers every channel from 1 in list order, writing the number as text
                        // into both LogoCanal and IndexCanal, and clears IsSelected on all of
                        // them. For example, three channels get "1", "2" and "3" and end up
                        // unselected before the new one is marked.
                        int c = 0;
                        foreach (NetModel item in ListaEntidades)
                        {
                            c++;
                            item.LogoCanal = c.ToString();
                            item.IndexCanal = c.ToString();
                            item.IsSelected = false;
                        }
                        // CurrentEntidad already returns the new value here, so the selection flag
                        // lands on it. When the new channel is not an item of ListaEntidades, as
                        // with one built by SetCurrentCanalFromGC, no list item stays selected.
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
        /// <summary>
        /// Starts ON and is only changed by CheckShoutCastEstado, which runs on the one-second
        /// status timer outside offline mode.
        /// </summary>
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
        /// <summary>
        /// Starts STOPPED. SaveEstadoTaldanorNet reads it to choose the text it sends, and sends it
        /// as its integer value, except for PLAY_OFFLINE.
        /// </summary>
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
        /// <summary>
        /// Sent as the text of the state when the state is PLAY_PUBLI; a null value is sent as an
        /// empty string.
        /// </summary>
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
        /// <summary>
        /// Filled by GetDataOfSincroFunctionalities from the service or from fnc.init. The
        /// NombreFunc of each entry becomes a resource key set to true, which the
        /// Has...Functionality checks read.
        /// </summary>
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
        /// <summary>
        /// Replaced as a whole by GetDataOfSincroCampanasAndFTPData, already sorted by campaign
        /// name, whenever the service returns data.
        /// </summary>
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
        /// <summary>
        /// Created empty as the constructor's first step, so it is not null once construction gets
        /// past that point.
        /// </summary>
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

        /// <summary>
        /// Starts true and is cleared at the end of the constructor, whose setup runs only while it
        /// is true.
        /// </summary>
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
        /// <summary>
        /// Time-slot programs from GetDataOfSincroGC. SetCurrentCanalFromGC plays the first one
        /// active now, in list order.
        /// </summary>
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
        /// <summary>
        /// Fallback channel that SetCurrentCanalFromGC plays when no program in ListaProgramas is
        /// active.
        /// </summary>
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
        /// <summary>
        /// Set by SetCurrentCanalFromGC: true while a scheduled program chose the channel, false
        /// while the base channel plays.
        /// </summary>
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
        /// <summary>
        /// Null until the service or off.init supplies a configuration. Until then, the
        /// silence-mode timers fall back to an hourly interval and IsOnLaboralTime returns false.
        /// </summary>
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
        /// <summary>
        /// Song set by CreatePlaylist100AndStopTimer and shown in the text that
        /// SaveEstadoTaldanorNet sends for PLAY_OFFLINE.
        /// </summary>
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

                // A null value restores the initial placeholder text, so the status text is never
                // null.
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

            // An exception anywhere in this block is only logged. The timers after the failing
            // step are then neither created nor started, while IsFirstTime is still cleared.
            if (IsFirstTime)
            {
                try
                {
                    this.CurrentListaCampanasAUX = new ObservableCollection<GEModel.PairIdCampIdCuna>();

                    // Loads the feature flags before any timer starts, because every
                    // Has...Functionality check below reads the resources this call sets.
                    GET_LISTACANALES_FUNCIONALIDADES();

                    //TIMERSTATUSSC
                    _timerStatusSC = new Timer();
                    // Created in every mode but started only without OFFLINE; its handler also
                    // returns at once in OFFLINE mode.
                    _timerStatusSC.Interval = 1000; // 1 sec for status
                    _timerStatusSC.Elapsed += _timerStatusSC_Elapsed;
                


                    if (!HasOFFLINEFunctionality())//no OFFLINE
                    {
                        _timerStatusSC.Start();
                    }



                    //TIMERSTATUSNET
                    _timerStatusNet = new Timer();
                    // Started in every mode. In OFFLINE mode with silence intervals, its handler
                    // stretches the interval to hours.
                    _timerStatusNet.Interval = 5000; // 5 secs for status
                    _timerStatusNet.Elapsed += _timerStatusNet_Elapsed;
                    _timerStatusNet.Start();

                    //TIMERSINCROFOLDER
                    _timerSincroFolder = new Timer();
                    // The first tick comes 5 s after start; the handler then sets the interval to
                    // one hour.
                    _timerSincroFolder.Interval = 5000; // 5 segs
                    _timerSincroFolder.Elapsed += _timerSincroFolder_Elapsed;
                    


                    if (!HasOFFLINEFunctionality())//no OFFLINE
                    {
                        _timerSincroFolder.Start();
                    }

                    //TIMERSINCROCAMP
                    _timerSincroCamp = new Timer();
                    // The first tick comes after 20 s. The handler then sets the interval to one
                    // minute, or to IntervaloSilencio hours in silence mode.
                    _timerSincroCamp.Interval = 20000; // 20 segs
                    _timerSincroCamp.Elapsed += _timerSincroCamp_Elapsed;
                    _timerSincroCamp.Start();
                   
                    //TIMERCANALCALIENTE
                    _timerCanalCaliente = new Timer();
                    // No Interval is set, so this timer runs at the System.Timers default of 100
                    // ms unless something changes it.
                    _timerCanalCaliente.Elapsed += _timerCanalCaliente_Elapsed;
                    _timerCanalCaliente.Start();

                    //TIMERSINCROGC
                    _timerSincroGC = new Timer();
                    _timerSincroGC.Interval = 2000; // 2 segs
                    _timerSincroGC.Elapsed += _timerSincroGC_Elapsed;
                    _timerSincroGC.Start();

                    //TIMER1MINREPROGC
                    _timer1MINReproGC = new Timer();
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

                    // The offline-only timers (configuration, style folders, playlist and, with
                    // silence intervals, log upload) start only in this mode. The online-only ones
                    // (stream status, folder sync, online seconds) were left stopped above. The
                    // remaining timers run in both modes.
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

                    // Log upload of offline plays needs both flags; without silence intervals the
                    // timer exists but never starts.
                    if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())  //OFFLINE
                    {
                        _timerINTOFF.Start();
                    }


                    //TIMERINTONL 
                    _timerINTONL = new Timer();
                    _timerINTONL.Interval = 40000; // 40 segs
                    _timerINTONL.Elapsed += _timerINTONL_Elapsed;

                    // First run 40 s after start; its handler then switches to hourly runs.
                    if (!HasOFFLINEFunctionality())  // NO OFFLINE
                    {
                        _timerINTONL.Start();
                    }





                    //_timer1MINTeamviewerRemoto 
                    _timer1MINTeamviewerRemoto = new Timer();
                    _timer1MINTeamviewerRemoto.Interval = 1000*60; //1 milisegundos * 60 seg (1 minuto)
                    _timer1MINTeamviewerRemoto.Elapsed += _timer1MINTeamviewerRemoto_Elapsed;

                    // Started only when the remote-support feature is on. Its handler stops it
                    // when no point id is present.
                    if (HasSINCROTEAMVIEWERFunctionality())  // SINCRO TEAMVIEWER REMOTO
                    {
                        _timer1MINTeamviewerRemoto.Start();
                    }




                    //TIMERCREATEPLAYLIST100ANDPLAY
                    _timerCreatePlaylist100AndPlay = new System.Timers.Timer();
                    // Retries every 10 s until CreatePlaylist100AndStopTimer finds the channel's
                    // playlist file and stops the timer.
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

                    // Blocks the constructing thread for one second. Timers started above may
                    // already fire on thread-pool threads during this pause, because no
                    // SynchronizingObject is set.
                    System.Threading.Thread.Sleep(1000);

                }
                catch (Exception ex) 
                { 
                    TaldanorManager.SetLog("ERROR NETVIEWMODEL: " + DateTime.Now.ToString() + ", " + ex.Message);
                }

                IsFirstTime = false;
            }

          

        }

        /// <summary>
        /// Makes the first status tick in silence-interval mode report regardless of opening hours.
        /// </summary>
        bool isFirstTIMERSTATUSNET = true;

        void _timerCreatePlaylist100AndPlay_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Checked on every tick, so if the OFFLINE flag is off by then the timer stops
                // instead of building a playlist.
                if (HasOFFLINEFunctionality())
                {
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
                // Without a point id the timer stops, and remote-support checks end until
                // something starts it again.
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
                        // The interval is reset on every tick, so a flag change applies from the
                        // next tick. It is one hour only in OFFLINE mode with silence intervals
                        // and one minute otherwise.
                        if (HasOFFLINEIntervalosSilencioFunctionality())
                        {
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
                // Drops a tick that overlaps a running one. The timer is also stopped during the
                // work and restarted afterwards, on success and on error alike.
                if (insideTimerINTONL)
                    return;
                insideTimerINTONL = true;

                _timerINTONL.Stop();
                if (!HasOFFLINEFunctionality())  // NO OFFLINE
                {
                    // After the first 40 s tick, the online seconds report runs hourly.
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
                if (insideTimerINTOFF)
                    return;
                insideTimerINTOFF = true;

                _timerINTOFF.Stop();


                // Defaults to one hour for the opening-hours check when the configuration gives no
                // silence interval.
                int intervalHour = 1;
                if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())  //OFFLINE
                {
                    if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.IntervaloSilencio != null)
                    {
                        // Example: IntervaloSilencio 2.5 gives 1000*60*60*2.5 = 9,000,000 ms,
                        // while intervalHour becomes 2 because Convert.ToInt32 rounds halves to
                        // even; 3.5 would give 4.
                        _timerINTOFF.Interval = 1000 * 60 * 60 * (double)CurrentConfigOFFLINE.IntervaloSilencio; //1 milisegundos * 60 seg * 60 min * horas de intervalo
                        intervalHour = Convert.ToInt32(CurrentConfigOFFLINE.IntervaloSilencio);
                    }
                    else
                    {
                        _timerINTOFF.Interval = 1000 * 60 * 60; //
                    }

                    // Uploads only when the next intervalHour hours from now do not reach today's
                    // opening hours, so the upload happens while the premises are closed.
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


        /// <summary>
        /// A flag counts as on only when the resource exists and holds true. The cast throws if the
        /// resource holds anything other than a bool, for example a string.
        /// </summary>
        public bool HasCampFunctionality()
        {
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
            // Read on nearly every timer tick rather than cached, so the resource value at the
            // moment of the tick decides the mode.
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

        public bool HasSINCROTEAMVIEWERFunctionality()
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

        void GET_LISTACANALES_FUNCIONALIDADES()
        {

            // Without a point id nothing is loaded and ListaFuncionalidades stays null, so no
            // feature resource is set by this call.
            if (Application.Current.Resources["#ideinit#"] != null)
            {
                int idEntidad = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);

                GetDataOfSincroConfigMusical(idEntidad);

                string currVersion;
                // The installed version comes from the resource. If the resource is missing, the
                // version is read once through IOManager and stored there as text (for example, 7
                // becomes "7"), so later calls skip the file.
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

        /// <summary>
        /// Loads the point's functionalities from the service into ListaFuncionalidades and
        /// fnc.init, and reports the sync. Without connection or data they are read back from
        /// fnc.init. Each one is then switched on in the application resources, where the
        /// Has...Functionality checks read it.
        /// </summary>
        private void GetDataOfSincroFunctionalities(int idPunto, string versionLocal)
        {
            try
            {
                IOManager ioManagerFnc = new IOManager("fnc.init", false);
                SincroFunc[] misFuncs = null;
                // Without connection misFuncs stays null, and the list is rebuilt from fnc.init
                // below.
                if (TaldanorManager.IsConnectToInternet())
                {
                    SincroService serviceSincro = new SincroService();
                    string error = string.Empty;
                    misFuncs = serviceSincro.GetDataOfSincroFunc330(idPunto, versionLocal, out error);

                    if (misFuncs != null)
                    {
                        ListaFuncionalidades = new ObservableCollection<FuncModel>(misFuncs.Select(fn => new FuncModel() { Id = fn.IdFunc, NombreFunc = fn.NombreFunc, NombreVersion = fn.NombreVersion }).ToList());

                        // fnc.init is rewritten: the first line with Write, the rest with WriteNWL.
                        ioManagerFnc.CreateFileIni_IfNoExists(false, "fnc.init");
                        ioManagerFnc.Write(string.Empty);
                        foreach (var func in ListaFuncionalidades)
                        {
                            ioManagerFnc.WriteNWL("#function#" + "*" + func.Id + "*" + func.NombreFunc + "*" + func.NombreVersion);
                        }

                        // Reports the sync only after the local file has been rewritten. The error
                        // output is not inspected.
                        serviceSincro.UpdateSincroFunc330(idPunto, versionLocal, out error);
                        TaldanorManager.SetLog("SINCRO_FUNCIONALIDADES: " + DateTime.Now.ToString() + ", Sincro de Funcionalidades realizada");
                    }
                }

                // Null here means no connection or no data from the service. An exception in the
                // online branch jumps to the catch instead, which skips both this fallback and the
                // resource flags below.
                if (misFuncs == null)
                {
                    ListaFuncionalidades = new ObservableCollection<FuncModel>();
                    // The matching lines are taken as a single string with ';' between entries,
                    // which the Split below relies on.
                    string funcs = ioManagerFnc.ReadAllLinesByWord("#function#");
                    if (!string.IsNullOrEmpty(funcs))
                    {
                        // Lines are "#function#*id*name*version", so field 0 is empty.
                        foreach (string item in funcs.Split(';'))
                        {
                            string[] valores = item.Split('*');
                            // Example: the entry "*12*OFFLINE*v3" gives Id 12, NombreFunc
                            // "OFFLINE" and NombreVersion "v3". That sets the resource read by
                            // HasOFFLINEFunctionality. An entry with fewer fields throws and ends
                            // the whole load in the catch.
                            ListaFuncionalidades.Add(new FuncModel() { Id = Convert.ToInt32(valores[1]), NombreFunc = valores[2], NombreVersion = valores[3] });
                        }
                    }
                }

                foreach (var func in ListaFuncionalidades)
                {
                    // Flags are only ever set to true here. A function dropped from a later list
                    // keeps its earlier true value in the resources.
                    Application.Current.Resources[func.NombreFunc] = true;
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR GETDATAOFSINCROFUNCTIONALITIES: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }
        #endregion

        #region STATUS

        bool insideTimerSC = false;
        Timer _timerStatusSC;
 

        void _timerStatusSC_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Outside offline mode this timer only ever starts the stream check.
            // CheckShoutCastEstado guards itself with insideTimerSC.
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
                // Same interval rule as the other silence-mode timers. Outside that mode the
                // interval stays at the 5 s set in the constructor.
                if (HasOFFLINEFunctionality() && HasOFFLINEIntervalosSilencioFunctionality())  //OFFLINE
                {
                    if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.IntervaloSilencio != null)
                    {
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
                        // In silence mode the first tick always reports and later ones only
                        // outside opening hours; in every other mode each tick reports.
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
               

                // Picks the text sent with the state: the current spot for PLAY_PUBLI, the channel
                // name for PLAY_STREAMING, a description of the offline song for PLAY_OFFLINE, and
                // an empty string for every other state.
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
                    // When no CanalesOff entry matches CurrentEntidad.Id the name stays empty and the
                    // state is sent without it.
                    if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.CanalesOff.Any() && CurrentEntidad != null)
                    {
                        nombreCanal = CurrentConfigOFFLINE.CanalesOff.FirstOrDefault(c => c.CanalId == CurrentEntidad.Id)?.CanalNombre;
                    }
                    if (!String.IsNullOrEmpty(nombreCanal))
                    {
                        // In PLAY_OFFLINE the state is sent as the literal 1 and not cast from the
                        // enum. A result reads like "Offline: Canal: Rock, cancion: song.mp3".
                        SaveTaldanorNetEstado(1, "Offline: Canal: " + nombreCanal +
                        ", cancion: " + CurrentCancionOFFLINE);
                    }
                    else
                    {
                        // With no channel name found, only the song is described; with no current
                        // channel at all the text is empty.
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

        /// <summary>
        /// The stream of the current channel is ON when its server answers 200 to a GET of its
        /// root, and OFF otherwise.
        /// </summary>
        private void CheckShoutCastEstado()
        {
            // Drops a check that overlaps a running one. The flag is cleared in finally, so a
            // failed request does not block later ticks.
            if (insideTimerSC)
                return;
            insideTimerSC = true;

            try
            {
                if (CurrentEntidad != null)
                {
                    HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create("http://" + CurrentEntidad.IP + "/");
                    // A 3 s timeout bounds how long one tick can wait before the catch marks the
                    // stream OFF.
                    myRequest.Timeout = 3000;
                    using (HttpWebResponse resp = (HttpWebResponse)myRequest.GetResponse())
                    {
                        // GetResponse throws a WebException for non-success statuses, so in
                        // practice OFF is mostly set by the catch below.
                        CurrentShoutcastEstado = (resp.StatusCode == HttpStatusCode.OK) ? ConstManager.ShoutCastEstados.ON : ConstManager.ShoutCastEstados.OFF;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as a timeout, a name lookup error or an error status, counts
                // as OFF.
                CurrentShoutcastEstado = ConstManager.ShoutCastEstados.OFF;
            }
            finally
            {
                insideTimerSC = false;
            }
        }

        /// <summary>
        /// Reports the player's state and what it plays for the point in "#ideinit#".
        /// </summary>
        private void SaveTaldanorNetEstado(int idEstado, string canalActual)
        {
            // A report that arrives while another is running is dropped, not queued, so that
            // tick's state is not sent.
            if (insideTimerNet)
                return;
            insideTimerNet = true;

            try
            {
                // Nothing is sent without a point id or an internet connection. The error output
                // of the service call is not read.
                if (Application.Current.Resources["#ideinit#"] != null && TaldanorManager.IsConnectToInternet())
                {
                    int idPunto = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);
                    SincroService serviceSincro = new SincroService();
                    string error = string.Empty;
                    serviceSincro.SaveControlStateNet(idPunto, idEstado, canalActual, out error);
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR SAVETALDANORNETESTADO: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
            finally
            {
                insideTimerNet = false;
            }
        }
        #endregion

        #region SINCRO_FOLDER

        bool insideTimerSincroFolder = false;
        Timer _timerSincroFolder;

        void _timerSincroFolder_Elapsed(object sender, ElapsedEventArgs e)
        {
            // In offline mode the tick does nothing, and the interval stays at 5 s.
            if (HasOFFLINEFunctionality())
            {
                return;
            }
            SincroFolderSegFTP();
            // The interval is set after each run whatever the result, so after the first run at
            // about 5 s every later run, failed or not, waits an hour.
            _timerSincroFolder.Interval = 3600000; // 60 min 
        }

        /// <summary>
        /// Downloads each channel's security folder from the FTP server into Media/&lt;id&gt;/ and
        /// removes the folders of channels that are no longer listed.
        /// </summary>
        private void SincroFolderSegFTP()
        {
            if (insideTimerSincroFolder)
                return;
            insideTimerSincroFolder = true;

            try
            {
                // Needs the channel list, an internet connection and a reachable FTP channel
                // folder; otherwise the tick does nothing.
                if (ListaEntidades != null && TaldanorManager.IsConnectToInternet() && TaldanorManager.IsConnectToInternetToFTP(ConstManager.FOLDERFTP_CANALES))
                {
                    IOManager iOManager = new IOManager();
                    FtpManager ftpManager = new FtpManager();
                    string carpetaMedia = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Motivanet\Media");
                    List<int> idsCanales = new List<int>();

                    // Iterates a copy of the list, so items added to or removed from
                    // ListaEntidades during the slow FTP work do not break the loop.
                    foreach (NetModel canal in ListaEntidades.ToList())
                    {
                        iOManager.CreateFolderMedia_IfNoExists(canal.Id.ToString());
                        // Each channel syncs into its own folder named by id; for example, channel
                        // 7 goes to Media\7/ under the common application data folder.
                        ftpManager.SyncroFolderSeguridad(Path.Combine(carpetaMedia, canal.Id.ToString()) + "/", ConstManager.FOLDERFTP_CANALES, canal.Id.ToString());
                        idsCanales.Add(canal.Id);
                    }

                    // Runs only after every channel has synced, because an exception in the loop
                    // skips straight to the catch and leaves old folders in place.
                    ftpManager.DeleteOldDirectoriesInLocal(carpetaMedia, idsCanales);
                    TaldanorManager.SetLog("SINCRO_SEGURIDAD: " + DateTime.Now.ToString() + ", Sincro de carpetas de seguridad realizada");
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR SINCROFOLDERSEGFTP: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
            finally
            {
                insideTimerSincroFolder = false;
            }
        }
        #endregion

        #region SINCRO_CAMPANAS

        /// <summary>
        /// Counts ticks of the campaign timer. It is read only to stop the timer on the third tick
        /// when the point id or campaign feature is missing.
        /// </summary>
        int iReintentocamp = 0;
        bool insideTimerSincroCamp = false;
        Timer _timerSincroCamp;
        bool IsDownLoadedNewCunas = false;

        void _timerSincroCamp_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Counted on every tick, so the stop below happens only if the third tick overall
                // lacks a point id or the campaign flag. A miss on a later tick keeps retrying
                // every minute.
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
                                    // Example: IntervaloSilencio 2 gives 7,200,000 ms between
                                    // syncs and a 2-hour window for the opening-hours check.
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
                            // Without silence intervals the campaign sync runs every minute in
                            // both modes.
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
                            // In silence mode the first tick always syncs, and later ticks only
                            // when the next intervalHour hours stay outside opening hours.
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

        /// <summary>
        /// Loads the point's scheduled spots into ListaCampanas, sorted by campaign name, then
        /// downloads them and writes cmp.init.
        /// </summary>
        private void GetDataOfSincroCampanasAndFTPData(int idPunto)
        {
            // Drops an overlapping sync. The flag is cleared in finally even when the download
            // throws.
            if (insideTimerSincroCamp)
                return;
            insideTimerSincroCamp = true;

            try
            {
                if (TaldanorManager.IsConnectToInternet())
                {
                    SincroService serviceSincro = new SincroService();
                    string error = string.Empty;
                    SincroCamp[] sincroCamps = serviceSincro.GetDataOfSincroCamp330(idPunto, out error);

                    if (sincroCamps != null)
                    {
                        // Maps each service record, turning numeric ids into strings and the spot
                        // URL into a local mp3 path through ChangeURLToLocal, then sorts by
                        // campaign name (names "B", "A" end as A, B).
                        ListaCampanas = new ObservableCollection<GEModel>(sincroCamps.Select(c => new GEModel() { IdCampana = c.IdCampana.ToString(), NombreGE = c.NombreGE, NombreCampana = c.NombreCampana, FechaInicio = c.FechaInicio, FechaFinal = c.FechaFinal, URLFicheroFisico = c.URLFicheroFisico, HoraInicio = c.HoraInicio, MinutoInicio = c.MinutoInicio, HoraFinal = c.HoraFinal, MinutoFinal = c.MinutoFinal, HoraConcreta = c.HoraConcreta, MinutoConcreta = c.MinutoConcreta, DayL = c.DayL, DayM = c.DayM, DayX = c.DayX, DayJ = c.DayJ, DayV = c.DayV, DayS = c.DayS, DayD = c.DayD, IdCunaPeriodicidad = c.IdCunaPeriodicidad, NumCancEspera = c.NumCancEspera, IdCuna = c.IdCuna.ToString(), Mp3InLocal = TaldanorManager.ChangeURLToLocal(c.URLFicheroFisico), NumberOfCunas = c.NumberOfCunas }).OrderBy(c => c.NombreCampana).ToList());

                        // Downloads and writes cmp.init only after ListaCampanas has been replaced
                        // with the new data; with a null result nothing changes.
                        SincroFolderCampanasFTPAndWriteCMPINIT(idPunto);
                    }
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR GETDATAOFSINCROCAMPANASANDFTPDATA: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
            finally
            {
                insideTimerSincroCamp = false;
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

        /// <summary>
        /// Loads the point's channel group: the base channel into CurrentCanalBase and the
        /// programs by time slot into ListaProgramas, and reports the sync.
        /// </summary>
        private void GetDataOfSincroGC(int idPunto)
        {
            if (insideTimerSincroGC)
                return;
            insideTimerSincroGC = true;

            try
            {
                if (TaldanorManager.IsConnectToInternet())
                {
                    SincroService serviceSincro = new SincroService();
                    string error = string.Empty;
                    string nombreBase = string.Empty;
                    string ipBase = string.Empty;
                    int? puertoBase = null;
                    int idCanalBase = 0;
                    SincroGC[] sincroGCs = serviceSincro.GetDataOfSincroGCWithIdCanal330(idPunto, out error, out nombreBase, out ipBase, out puertoBase, out idCanalBase);

                    if (sincroGCs != null)
                    {
                        CurrentCanalBase = new GCModel() { IdCanal = idCanalBase, NombreCanal = nombreBase, IPCanal = ipBase, PuertoCanal = puertoBase.ToString() };
                        // The day flags are stored as text. SetCurrentCanalFromGC treats only the
                        // exact string "True" as an active day.
                        ListaProgramas = new ObservableCollection<GCProgModel>(sincroGCs.Select(g => new GCProgModel() { NombrePrograma = g.NombrePrograma, FechaInicio = g.FechaInicio, FechaFinal = g.FechaFinal, HoraInicio = g.HoraInicio, HoraFinal = g.HoraFinal, MinutoInicio = g.MinutoInicio, MinutoFinal = g.MinutoFinal, DayL = g.DayL.ToString(), DayM = g.DayM.ToString(), DayX = g.DayX.ToString(), DayJ = g.DayJ.ToString(), DayV = g.DayV.ToString(), DayS = g.DayS.ToString(), DayD = g.DayD.ToString(), IdCanal = g.IdCanal, NombreCanal = g.NombreCanal, IPCanal = g.IPCanal, PuertoCanal = g.PuertoCanal.ToString() }).ToList());

                        // Example report: a base "Base" with programs "Morning" and "Night" gives
                        // "CANALBASE:Base;PROGRAMAS:Morning,Night".
                        string clientGC = "CANALBASE:" + nombreBase + ";PROGRAMAS:" + string.Join(",", ListaProgramas.Select(p => p.NombrePrograma));
                        serviceSincro.UpdateSincroGC330SettingEstado(idPunto, clientGC, out error);
                        TaldanorManager.SetLog("SINCRO_GC: " + DateTime.Now.ToString() + ", Sincro de Grupos de Canales realizada");
                    }
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR GETDATAOFSINCROGC: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
            finally
            {
                insideTimerSincroGC = false;
            }
        }

        /// <summary>
        /// Plays the channel of the first program active now (date range, today's day flag and
        /// time slot; a missing bound is open), or the base channel when no program is active.
        /// </summary>
        private void SetCurrentCanalFromGC()
        {
            // Shares insideTimerReproGC as its guard, so a call that overlaps a running selection
            // is dropped.
            if (insideTimerReproGC)
                return;
            insideTimerReproGC = true;

            try
            {
                DateTime ahora = DateTime.Now;
                // Minutes since midnight; for example, 14:35 gives 875.
                int minutoAhora = ahora.Hour * 60 + ahora.Minute;
                GCProgModel programa = null;

                if (ListaProgramas != null)
                {
                    programa = ListaProgramas.FirstOrDefault(p =>
                    {
                        // Picks today's flag from the seven day fields, Monday through Saturday in
                        // order, with Sunday falling to DayD.
                        string dia = (ahora.DayOfWeek == DayOfWeek.Monday) ? p.DayL : (ahora.DayOfWeek == DayOfWeek.Tuesday) ? p.DayM :
                                     (ahora.DayOfWeek == DayOfWeek.Wednesday) ? p.DayX : (ahora.DayOfWeek == DayOfWeek.Thursday) ? p.DayJ :
                                     (ahora.DayOfWeek == DayOfWeek.Friday) ? p.DayV : (ahora.DayOfWeek == DayOfWeek.Saturday) ? p.DayS : p.DayD;

                        // Dates are compared without time and a null end is open. Start minute is
                        // inclusive and end exclusive: 9:00–14:30 gives 540–870, active at 14:29
                        // (869), inactive at 14:35 (875). A null hour leaves that side open.
                        return p.FechaInicio.Date <= ahora.Date && (p.FechaFinal == null || ahora.Date <= p.FechaFinal.Value.Date) && dia == "True" &&
                               (p.HoraInicio == null || p.HoraInicio.Value * 60 + (p.MinutoInicio ?? 0) <= minutoAhora) &&
                               (p.HoraFinal == null || minutoAhora < p.HoraFinal.Value * 60 + (p.MinutoFinal ?? 0));
                    });
                }

                int idCanal;
                string nombreCanal;
                string ipCanal;
                // An active program wins over the base channel, and IsProgramado records which one
                // chose.
                if (programa != null)
                {
                    idCanal = programa.IdCanal;
                    nombreCanal = programa.NombreCanal;
                    ipCanal = programa.IPCanal + ":" + programa.PuertoCanal;
                    IsProgramado = true;
                }
                else if (CurrentCanalBase != null)
                {
                    idCanal = CurrentCanalBase.IdCanal;
                    nombreCanal = CurrentCanalBase.NombreCanal;
                    ipCanal = CurrentCanalBase.IPCanal + ":" + CurrentCanalBase.PuertoCanal;
                    IsProgramado = false;
                }
                else
                {
                    // With neither a program nor a base channel, CurrentEntidad is left unchanged;
                    // finally still clears the guard.
                    return;
                }

                // Prefers the instance in ListaEntidades, so the setter's selection marking finds
                // it. Otherwise a standalone NetModel is built with "ip:port" as its IP.
                NetModel canal = (ListaEntidades != null) ? ListaEntidades.FirstOrDefault(c => c.Id == idCanal) : null;
                if (canal == null)
                {
                    canal = new NetModel() { Id = idCanal, NombreCanal = nombreCanal, IP = ipCanal };
                }

                // Assigns only when the channel id changes, so repeated ticks neither renumber the
                // list nor notify. A different instance with the same id is not assigned.
                if (CurrentEntidad == null || CurrentEntidad.Id != canal.Id)
                {
                    CurrentEntidad = canal;
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR SETCURRENTCANALFROMGC: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
            finally
            {
                insideTimerReproGC = false;
            }
        }
        #endregion

        #region CUNAS_EMITIDAS

        public Timer _timer1MINReproGC;
        /// <summary>
        /// Re-entry guard used by SetCurrentCanalFromGC.
        /// </summary>
        public bool insideTimerReproGC = false;

        #endregion

        #region REINICIOREMOTO

        public Timer _timer1MINReinicioRemoto;
        public bool insideTimerReinicioRemoto = false;

        /// <summary>
        /// True when the service has a remote restart pending for the point.
        /// </summary>
        private bool GetDataOfSincroReinicioRemoto(int idPunto)
        {
            try
            {
                // Offline or on error this returns false, so a pending restart waits for a later
                // successful check.
                if (TaldanorManager.IsConnectToInternet())
                {
                    SincroService serviceSincro = new SincroService();
                    string error = string.Empty;
                    return serviceSincro.GetDataOfSincroReinicio330(idPunto, out error);
                }
                return false;
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR GETDATAOFSINCROREINICIOREMOTO: " + DateTime.Now.ToString() + ", " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Confirms the remote restart to the service, then starts the program again and shuts
        /// this one down.
        /// </summary>
        private void SincroAndReinicioRemoto(int idPunto)
        {
            if (insideTimerReinicioRemoto)
                return;
            insideTimerReinicioRemoto = true;

            try
            {
                SincroService serviceSincro = new SincroService();
                string error = string.Empty;
                // The request is confirmed before restarting. Its error output is not checked, so
                // the restart proceeds even if the confirmation failed without throwing.
                serviceSincro.UpdateSincroReinicio330SettingEstado(idPunto, out error);
                TaldanorManager.SetLog("REINICIO_REMOTO: " + DateTime.Now.ToString() + ", Reinicio remoto solicitado por el servidor");

                // Launches a new instance of this executable with the argument "fromapp", then
                // shuts the current application down on the dispatcher thread. Invoke waits until
                // Shutdown has run there.
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath, "fromapp");
                Application.Current.Dispatcher.Invoke(() => Application.Current.Shutdown());
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR SINCROANDREINICIOREMOTO: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
            finally
            {
                insideTimerReinicioRemoto = false;
            }
        }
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

        /// <summary>
        /// Loads the point's offline configuration into CurrentConfigOFFLINE and off.init, and
        /// reports it. Without connection or data, and with no configuration loaded yet, it is
        /// read back from off.init.
        /// </summary>
        private void GetDataOfSincroOFFLINE(int idPunto)
        {
            // Drops an overlapping load. The flag is cleared in finally, even after a parse error
            // from off.init.
            if (insideTimerSincroConfigOFFLINE)
                return;
            insideTimerSincroConfigOFFLINE = true;

            try
            {
                SincroOFFLINE sincroOff = null;
                SincroService serviceSincro = new SincroService();
                string error = string.Empty;
                if (TaldanorManager.IsConnectToInternet())
                {
                    sincroOff = serviceSincro.GetDataOfSincroOFFLINE330(idPunto, out error);
                }

                if (sincroOff != null)
                {
                    // off.init is written from the service record first, so the file fallback
                    // below has current data next time the service is unreachable.
                    TaldanorManager.GenerateOffInit(sincroOff);

                    double intervalo;
                    CurrentConfigOFFLINE = new ConfigOffLineModel()
                    {
                        IdCO = sincroOff.IdCO,
                        NombreConfig = sincroOff.NombreConfig,
                        HoraInicio = sincroOff.HoraInicio,
                        MinutoInicio = sincroOff.MinutoInicio,
                        HoraFinal = sincroOff.HoraFinal,
                        MinutoFinal = sincroOff.MinutoFinal,
                        CaudalInternet = sincroOff.CaudalInternet,
                        EspacioDisco = sincroOff.EspacioDisco,
                        IntervaloSilencio = double.TryParse(sincroOff.IntervaloSilencio, NumberStyles.Float, CultureInfo.InvariantCulture, out intervalo) ? intervalo : (double?)null,
                        CanalesOff = (sincroOff.CanalesOff ?? new CanalOff[0]).Select(c => new CanalOffModel()
                        {
                            CanalId = c.CanalId,
                            CanalNombre = c.CanalNombre,
                            EstilosOff = (c.EstilosOff ?? new EstiloOff[0]).Select(e => new EstiloOffModel() { Nombre = e.Nombre, Ruta = e.Ruta, EspacioDisco = e.EspacioDisco, OrdenSecuencia = e.OrdenSecuencia }).ToList()
                        }).ToList()
                    };

                    // Reports the applied configuration by name and shows it in CurrentOffState.
                    serviceSincro.UpdateSincroCO330SettingEstado(idPunto, sincroOff.NombreConfig, out error);
                    CurrentOffState = "Configuración OFFLINE: " + sincroOff.NombreConfig;
                    TaldanorManager.SetLog("SINCRO_OFFLINE: " + DateTime.Now.ToString() + ", Sincro de configuracion OFFLINE realizada");
                }
                else if (CurrentConfigOFFLINE == null)
                {
                    IOManager ioManagerOff = new IOManager("off.init", false);
                    string config = ioManagerOff.ReadLineByWord("#configoff#");
                    if (!string.IsNullOrEmpty(config))
                    {
                        // "#configoff#*name*hi*mi*hf*mf*caudal*espacio*idco*intervalo"
                        Func<string, int?> entero = s => string.IsNullOrEmpty(s) ? (int?)null : Convert.ToInt32(s);
                        // Example: "#configoff#*Shop*9*0*21*30*5*100*4*2" gives opening 9:00,
                        // closing 21:30, caudal 5, space 100, IdCO 4 and IntervaloSilencio 2.
                        // Empty hour or minute fields become null through entero.
                        string[] valores = config.Split('*');
                        double intervalo;
                        ConfigOffLineModel configOff = new ConfigOffLineModel()
                        {
                            NombreConfig = valores[1],
                            HoraInicio = entero(valores[2]),
                            MinutoInicio = entero(valores[3]),
                            HoraFinal = entero(valores[4]),
                            MinutoFinal = entero(valores[5]),
                            CaudalInternet = entero(valores[6]),
                            EspacioDisco = entero(valores[7]),
                            IdCO = Convert.ToInt32(valores[8]),
                            IntervaloSilencio = double.TryParse(valores[9], NumberStyles.Float, CultureInfo.InvariantCulture, out intervalo) ? intervalo : (double?)null,
                            CanalesOff = new List<CanalOffModel>()
                        };

                        // "#canaloff#*name*id*style#path#space*style#path#space*": the styles keep
                        // their order in the line.
                        string canales = ioManagerOff.ReadAllLinesByWord("#canaloff#");
                        if (!string.IsNullOrEmpty(canales))
                        {
                            foreach (string canal in canales.Split(';'))
                            {
                                string[] datosCanal = canal.Split('*');
                                // The name is field 1 and the id field 2. A line with fewer fields
                                // throws and leaves CurrentConfigOFFLINE null for this run.
                                CanalOffModel canalOff = new CanalOffModel() { CanalNombre = datosCanal[1], CanalId = Convert.ToInt32(datosCanal[2]), EstilosOff = new List<EstiloOffModel>() };
                                // Style fields start at index 3. OrdenSecuencia is i - 2, so the
                                // first style is 1 and the second 2. Empty fields, such as the one
                                // after the trailing '*', are skipped, and an empty field in the
                                // middle leaves a gap in the numbering.
                                for (int i = 3; i < datosCanal.Length; i++)
                                {
                                    if (string.IsNullOrEmpty(datosCanal[i])) continue;
                                    string[] datosEstilo = datosCanal[i].Split('#');
                                    canalOff.EstilosOff.Add(new EstiloOffModel() { Nombre = datosEstilo[0], Ruta = datosEstilo[1], EspacioDisco = Convert.ToInt64(datosEstilo[2]), OrdenSecuencia = i - 2 });
                                }
                                configOff.CanalesOff.Add(canalOff);
                            }
                        }

                        // Assigned only once fully built, so readers on other timers never see a
                        // half-filled configuration from the file.
                        CurrentConfigOFFLINE = configOff;
                        CurrentOffState = "Configuración OFFLINE: " + configOff.NombreConfig;
                    }
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR GETDATAOFSINCROOFFLINE: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
            finally
            {
                insideTimerSincroConfigOFFLINE = false;
            }
        }

        /// <summary>
        /// Downloads each offline style from the FTP server into MediaOff/EstilosOff/&lt;name&gt;/,
        /// builds each offline channel's playlist, and removes the styles and channels that are no
        /// longer configured.
        /// </summary>
        private void SincroFolderOFFLINE_ViaFTP(int idPunto)
        {
            if (insideTimerSincroFolderOFFLINE)
                return;
            insideTimerSincroFolderOFFLINE = true;

            try
            {
                // Nothing runs until a configuration exists, so a run before the first config load
                // is a no-op.
                if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.CanalesOff != null)
                {
                    IOManager iOManager = new IOManager();
                    FtpManager ftpManager = new FtpManager();
                    string carpetaMediaOff = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Motivanet\MediaOff");
                    string carpetaEstilos = Path.Combine(carpetaMediaOff, "EstilosOff/");
                    Dictionary<string, List<string>> cancionesPorEstilo = new Dictionary<string, List<string>>();
                    List<int> idsCanales = new List<int>();

                    foreach (CanalOffModel canal in CurrentConfigOFFLINE.CanalesOff)
                    {
                        foreach (EstiloOffModel estilo in canal.EstilosOff)
                        {
                            // A style shared by several channels is synced once. Each channel gets its own
                            // copy of the song list (null after an FTP error), since CreatePlayList shuffles it.
                            List<string> canciones;
                            if (!cancionesPorEstilo.TryGetValue(estilo.Nombre, out canciones))
                            {
                                iOManager.CreateFolderEstiloMediaOff_IfNoExists(estilo.Nombre);
                                ftpManager.SyncroFolderOffLine(Path.Combine(carpetaEstilos, estilo.Nombre) + "/", ConstManager.FOLDERFTP_ESTILOS, estilo.Ruta, estilo.EspacioDisco, out canciones);
                                cancionesPorEstilo[estilo.Nombre] = canciones;
                            }
                            estilo.CancionesMp3 = (canciones != null) ? new List<string>(canciones) : null;
                        }

                        iOManager.CreateFolderCanalMediaOff_IfNoExists(canal.CanalId.ToString());
                        // Builds each channel's playlist from the song lists just attached to its
                        // styles, then records the id for the cleanup below.
                        iOManager.CreatePlayList(canal.CanalId.ToString(), canal.EstilosOff);
                        idsCanales.Add(canal.CanalId);
                    }

                    // Style folders not named in this configuration are removed, and channel
                    // folders under CanalesOff whose id is not configured. Both run only if every
                    // sync above completed without throwing.
                    ftpManager.DeleteOldDirectoriesInLocal(carpetaEstilos, cancionesPorEstilo.Keys.ToList());
                    ftpManager.DeleteOldDirectoriesInLocal(Path.Combine(carpetaMediaOff, "CanalesOff/"), idsCanales);
                    TaldanorManager.SetLog("SINCRO_FOLDER_OFFLINE: " + DateTime.Now.ToString() + ", Sincro de estilos OFFLINE realizada");
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR SINCROFOLDEROFFLINE_VIAFTP: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
            finally
            {
                insideTimerSincroFolderOFFLINE = false;
            }
        }

        /// <summary>
        /// Builds the playlist of the current offline channel (else the first one) from the songs
        /// already in the local style folders. Once its pls.init exists, the first song is set,
        /// the state becomes PLAY_OFFLINE and the timer stops; otherwise the timer retries.
        /// </summary>
        private void CreatePlaylist100AndStopTimer()
        {
            if (insideTimerCreatePlaylist100AndPlay)
                return;
            insideTimerCreatePlaylist100AndPlay = true;

            try
            {
                if (CurrentConfigOFFLINE != null && CurrentConfigOFFLINE.CanalesOff != null && CurrentConfigOFFLINE.CanalesOff.Any())
                {
                    // Uses the offline channel matching the current channel, or the first
                    // configured one when there is none or no match.
                    CanalOffModel canal = (CurrentEntidad != null) ? CurrentConfigOFFLINE.CanalesOff.FirstOrDefault(c => c.CanalId == CurrentEntidad.Id) : null;
                    if (canal == null)
                    {
                        canal = CurrentConfigOFFLINE.CanalesOff.First();
                    }

                    IOManager iOManager = new IOManager();
                    string carpetaMediaOff = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Motivanet\MediaOff");
                    foreach (EstiloOffModel estilo in canal.EstilosOff)
                    {
                        // Reads only files already on disk, so a playlist can be built without a
                        // connection or finished downloads.
                        estilo.CancionesMp3 = iOManager.getNombreFicherosLocales(Path.Combine(Path.Combine(carpetaMediaOff, "EstilosOff/"), estilo.Nombre));
                    }

                    iOManager.CreatePlayList(canal.CanalId.ToString(), canal.EstilosOff);

                    // Until the channel's pls.init exists the timer keeps running and this is
                    // retried in 10 s.
                    if (iOManager.ExistIniFile("pls.init", false, true, canal.CanalId.ToString()))
                    {
                        string carpetaCanal = Path.Combine(Path.Combine(carpetaMediaOff, "CanalesOff/"), canal.CanalId.ToString()) + "//";
                        CurrentCancionOFFLINE = TaldanorManager.LoadCancionICountFromPLSCarpOFFLINE(carpetaCanal, true, canal.CanalId.ToString());
                        // Sets the state only after the first song is loaded, so the next status
                        // report already carries the song name.
                        CurrentTaldanorNetEstado = ConstManager.TaldanorNetEstados.PLAY_OFFLINE;
                        _timerCreatePlaylist100AndPlay.Stop();
                    }
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR CREATEPLAYLIST100ANDSTOPTIMER: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
            finally
            {
                insideTimerCreatePlaylist100AndPlay = false;
            }
        }

        /// <summary>
        /// True when the next 'horas' hours from now overlap today's opening hours of the offline
        /// configuration; false without configuration.
        /// </summary>
        private bool IsOnLaboralTime(int horas)
        {
            try
            {
                // Without a configuration the answer is false, so the silence-mode callers treat
                // the time as closed and go ahead with their work.
                if (CurrentConfigOFFLINE == null)
                    return false;

                DateTime ahora = DateTime.Now;
                // A missing opening hour counts as 0:00 and a missing closing hour as 24:00, which
                // is midnight at the end of today; missing minutes count as 0.
                DateTime apertura = DateTime.Today.AddHours(CurrentConfigOFFLINE.HoraInicio ?? 0).AddMinutes(CurrentConfigOFFLINE.MinutoInicio ?? 0);
                DateTime cierre = DateTime.Today.AddHours(CurrentConfigOFFLINE.HoraFinal ?? 24).AddMinutes(CurrentConfigOFFLINE.MinutoFinal ?? 0);

                // Example with opening hours 9:00–21:30 and horas 2: at 6:30 the window ends at
                // 8:30, before opening, so false; at 7:30 it reaches 9:30, so true; at 22:00 now
                // is past closing, so false.
                return ahora < cierre && ahora.AddHours(horas) > apertura;
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR ISONLABORALTIME: " + DateTime.Now.ToString() + ", " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// True when the service has a remote support session pending for the point.
        /// </summary>
        private bool GetDataOfSincroTeamviewerRemoto(int idPunto)
        {
            try
            {
                // Offline or on error this returns false, so a pending support request waits for
                // the next tick.
                if (TaldanorManager.IsConnectToInternet())
                {
                    SincroService serviceSincro = new SincroService();
                    string error = string.Empty;
                    return serviceSincro.GetDataOfSincroTeamviewer330(idPunto, out error);
                }
                return false;
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR GETDATAOFSINCROTEAMVIEWERREMOTO: " + DateTime.Now.ToString() + ", " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Confirms the remote support request to the service and starts the support program.
        /// </summary>
        private void SincroAndTeamviewerRemoto(int idPunto)
        {
            if (insideTimerTeamviewerRemoto)
                return;
            insideTimerTeamviewerRemoto = true;

            try
            {
                SincroService serviceSincro = new SincroService();
                string error = string.Empty;
                // The request is confirmed first. Its error output is not checked, so the support
                // program starts even if the confirmation failed without throwing.
                serviceSincro.UpdateSincroTeamviewer330SettingEstado(idPunto, out error);
                TaldanorManager.SetLog("SOPORTE_REMOTO: " + DateTime.Now.ToString() + ", Soporte remoto solicitado por el servidor");
                TaldanorManager.StartTaldanorNetSoporte();
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR SINCROANDTEAMVIEWERREMOTO: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
            finally
            {
                insideTimerTeamviewerRemoto = false;
            }
        }

        /// <summary>
        /// Sends the seconds played offline while online (the "#segundos#N" lines of intonl.init)
        /// and deletes the file once the service takes them.
        /// </summary>
        private void SendLogDataSegONlineIntoServerAndDeleteIntonlInit()
        {
            try
            {
                IOManager ioManagerOnl = new IOManager("intonl.init", false);
                // Needs a point id, the file and a connection; otherwise the file stays for the
                // next hourly run.
                if (Application.Current.Resources["#ideinit#"] != null && ioManagerOnl.ExistIniFile("intonl.init") && TaldanorManager.IsConnectToInternet())
                {
                    int idPunto = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);
                    string segundos = ioManagerOnl.ReadAllLinesByWord("#segundos#");
                    if (!string.IsNullOrEmpty(segundos))
                    {
                        // Example: entries "120" and "45" read as "120;45" give 165, sent as
                        // "SEGUNDOS_OFFLINE:165". A non-numeric entry throws, so the file is kept.
                        long totalSegundos = segundos.Split(';').Sum(s => Convert.ToInt64(s));
                        SincroService serviceSincro = new SincroService();
                        string error = string.Empty;
                        // The file is deleted only when the service accepts the total. A refusal
                        // keeps the seconds for the next run, when they are summed again with any
                        // new lines.
                        if (serviceSincro.UpdateSincroCO330SettingEstado(idPunto, "SEGUNDOS_OFFLINE:" + totalSegundos, out error))
                        {
                            ioManagerOnl.DeleteFileIni("intonl.init", false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR SENDLOGDATASEGONLINEINTOSERVERANDDELETEINTONLINIT: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }

        /// <summary>
        /// Sends the tracks and spots played offline (the "#track#fecha*name" and
        /// "#cuna#fecha*name" lines of intoff.init) and deletes the file once every upload is taken.
        /// </summary>
        private void SendLogDataOfflineIntoServerAndDeleteIntoffInit()
        {
            try
            {
                IOManager ioManagerOff = new IOManager("intoff.init", false);
                if (Application.Current.Resources["#ideinit#"] != null && ioManagerOff.ExistIniFile("intoff.init") && TaldanorManager.IsConnectToInternet())
                {
                    int idPunto = Convert.ToInt32(Application.Current.Resources["#ideinit#"]);
                    List<LogsTracks> listTracks = new List<LogsTracks>();
                    List<LogsCunas> listCunas = new List<LogsCunas>();

                    string tracks = ioManagerOff.ReadAllLinesByWord("#track#");
                    if (!string.IsNullOrEmpty(tracks))
                    {
                        foreach (string item in tracks.Split(';'))
                        {
                            string[] valores = item.Split('*');
                            // Dates go through Convert.ToDateTime with the current culture, so
                            // they must be in a format that culture reads. An entry without a '*'
                            // field throws and keeps the whole file.
                            listTracks.Add(new LogsTracks() { IdPunto = idPunto, FechaCliente = Convert.ToDateTime(valores[0]), Track = valores[1] });
                        }
                    }

                    string cunas = ioManagerOff.ReadAllLinesByWord("#cuna#");
                    if (!string.IsNullOrEmpty(cunas))
                    {
                        foreach (string item in cunas.Split(';'))
                        {
                            string[] valores = item.Split('*');
                            listCunas.Add(new LogsCunas() { IdPunto = idPunto, FechaCliente = Convert.ToDateTime(valores[0]), Cuna = valores[1] });
                        }
                    }

                    SincroService serviceSincro = new SincroService();
                    string error = string.Empty;
                    // Starts true and each upload is combined into it. The service call is
                    // evaluated before the &&, so the spot upload runs even after the track upload
                    // fails. A file with neither kind of line is deleted without any upload.
                    bool enviado = true;
                    if (listTracks.Any())
                    {
                        enviado = serviceSincro.BulkInsertLogTracksFechaCliente(listTracks.ToArray(), out error) && enviado;
                    }
                    if (listCunas.Any())
                    {
                        enviado = serviceSincro.BulkInsertLogCunasFechaCliente(listCunas.ToArray(), out error) && enviado;
                    }

                    if (enviado)
                    {
                        // If either upload is refused the whole file stays, including the part
                        // already accepted, and both parts are sent again on the next run.
                        ioManagerOff.DeleteFileIni("intoff.init", false);
                    }
                }
            }
            catch (Exception ex)
            {
                TaldanorManager.SetLog("ERROR SENDLOGDATAOFFLINEINTOSERVERANDDELETEINTOFFINIT: " + DateTime.Now.ToString() + ", " + ex.Message);
            }
        }
        #endregion
    }
}
