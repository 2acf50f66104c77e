namespace Taldanor.Net.Model
{
    /// <summary>
    /// A functionality (feature flag) enabled for the point.
    /// </summary>
    public class FuncModel
    {
        public int Id { get; set; }
        public string NombreFunc { get; set; }
        public string NombreVersion { get; set; }
    }
}
