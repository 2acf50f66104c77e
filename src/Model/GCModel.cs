namespace Taldanor.Net.Model
{
    /// <summary>
    /// The base channel of a channel group.
    /// </summary>
    public class GCModel
    {
        public int IdCanal { get; set; }
        public string NombreCanal { get; set; }
        public string IPCanal { get; set; }
        public string PuertoCanal { get; set; }
    }
}
