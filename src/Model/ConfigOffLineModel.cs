/*
 * Plain data classes describe an offline configuration: opening and closing hour and minute,
 * bandwidth, disk space and silence interval, then, for each channel, the styles whose order and
 * MP3 lists feed the offline playlists.
 */
using System.Collections.Generic;

namespace Taldanor.Net.Model
{
    /// <summary>
    /// The offline configuration of the point: opening hours, silence interval and the offline
    /// channels with their styles.
    /// </summary>
    public class ConfigOffLineModel
    {
        public int IdCO { get; set; }
        public string NombreConfig { get; set; }
        /// <summary>
        /// A null start or end leaves that edge of the opening hours open. FtpTests shows a start
        /// of 0:00 with no end counting as open now.
        /// </summary>
        public int? HoraInicio { get; set; }
        public int? MinutoInicio { get; set; }
        public int? HoraFinal { get; set; }
        public int? MinutoFinal { get; set; }
        public int? CaudalInternet { get; set; }
        public int? EspacioDisco { get; set; }
        public double? IntervaloSilencio { get; set; }
        public List<CanalOffModel> CanalesOff { get; set; }
    }

    public class CanalOffModel
    {
        public int CanalId { get; set; }
        public string CanalNombre { get; set; }
        public List<EstiloOffModel> EstilosOff { get; set; }
    }

    public class EstiloOffModel
    {
        public string Nombre { get; set; }
        public string Ruta { get; set; }
        public long EspacioDisco { get; set; }
        public int OrdenSecuencia { get; set; }
        public List<string> CancionesMp3 { get; set; }
    }

    /// <summary>
    /// Sent as idEstado with the campaign sync state. The tests expect 2 when a spot's file was
    /// missing on the server and 1 when all were downloaded.
    /// </summary>
    public enum EstadoEnvioSincroGe330Setting
    {
        ListoRealizarCertificacionRelativa = 1,
        Error = 2
    }
}
