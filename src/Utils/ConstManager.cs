/*
 * Gathers the enums shared by the view models and the FTP folder URLs. The URLs are built once,
 * from the UrlFtpServer setting, when the class is first used, so a setting changed afterwards
 * does not reach them.
 */
namespace Taldanor.Net.Utils
{
    public static class ConstManager
    {
        public enum ShoutCastEstados { ON, OFF }

        public enum KickCanalEstados { ON, OFF }

        public enum TaldanorNetEstados
        {
            STOPPED = 0,
            PLAY_STREAMING = 1,
            PLAY_PUBLI = 2,
            PLAY_OFFLINE = 3
        }

        public enum TargetNet { SCREENPLAY }

        public enum ValidState
        {
            Validated = 0,
            NoValidated = 1,
            NoConnected = 2
        }

        // Carpetas del servidor FTP: cunas, carpetas de seguridad de los canales y estilos OFFLINE
        public static readonly string FOLDERFTP_PUBLI = Taldanor.Net.Properties.Settings.Default.UrlFtpServer + "publi";
        /// <summary>
        /// The channel and style roots end in a slash so that a folder name can be appended;
        /// FOLDERFTP_PUBLI has no trailing slash.
        /// </summary>
        public static readonly string FOLDERFTP_CANALES = Taldanor.Net.Properties.Settings.Default.UrlFtpServer + "canales/";
        public static readonly string FOLDERFTP_ESTILOS = Taldanor.Net.Properties.Settings.Default.UrlFtpServer + "offline/";
    }
}
