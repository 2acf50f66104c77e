using System;

namespace Taldanor.Net.Model
{
    /// <summary>
    /// A program of a channel group: the channel that plays in a date range, on the days whose
    /// flag is "True", between the start and end times.
    /// </summary>
    public class GCProgModel
    {
        public string NombrePrograma { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime? FechaFinal { get; set; }
        public int? HoraInicio { get; set; }
        public int? HoraFinal { get; set; }
        public int? MinutoInicio { get; set; }
        public int? MinutoFinal { get; set; }
        public string DayL { get; set; }
        public string DayM { get; set; }
        public string DayX { get; set; }
        public string DayJ { get; set; }
        public string DayV { get; set; }
        public string DayS { get; set; }
        public string DayD { get; set; }
        public int IdCanal { get; set; }
        public string NombreCanal { get; set; }
        public string IPCanal { get; set; }
        public string PuertoCanal { get; set; }
    }
}
