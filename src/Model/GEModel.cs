/*
 * Holds one scheduled spot of a campaign as read from the sync service: the remote and local MP3
 * paths, the date range, a time window or a fixed time, a flag per weekday and the repeat
 * settings. The campaign sync writes these spots as '*'-separated lines of cmp.init.
 */
using System;

namespace Taldanor.Net.Model
{
    /// <summary>
    /// A scheduled spot (cuna) of an advertising campaign.
    /// </summary>
    public class GEModel
    {
        public string IdCampana { get; set; }
        public string IdCuna { get; set; }
        public string NombreGE { get; set; }
        public string NombreCampana { get; set; }
        public string URLFicheroFisico { get; set; }
        public string Mp3InLocal { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime? FechaFinal { get; set; }
        public int? HoraInicio { get; set; }
        public int? MinutoInicio { get; set; }
        public int? HoraFinal { get; set; }
        public int? MinutoFinal { get; set; }
        public int? HoraConcreta { get; set; }
        public int? MinutoConcreta { get; set; }
        /// <summary>
        /// Weekday flags are bools here, whereas GCProgModel keeps its flags as "True"/"False"
        /// strings.
        /// </summary>
        public bool DayL { get; set; }
        public bool DayM { get; set; }
        public bool DayX { get; set; }
        public bool DayJ { get; set; }
        public bool DayV { get; set; }
        public bool DayS { get; set; }
        public bool DayD { get; set; }
        public int IdCunaPeriodicidad { get; set; }
        public int NumCancEspera { get; set; }
        public int NumberOfCunas { get; set; }

        public class PairIdCampIdCuna
        {
        }
    }
}
