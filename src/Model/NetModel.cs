/*
 * Holds one channel of the channel list. Only LogoCanal, IndexCanal and IsSelected raise
 * PropertyChanged, so later changes to the other properties are not pushed to bound views.
 */
namespace Taldanor.Net.Model
{
    /// <summary>
    /// A streaming channel of the point. IP holds "ip:port".
    /// </summary>
    public class NetModel : BaseInpc
    {
        public int Id { get; set; }
        public string NombreCanal { get; set; }
        public string IP { get; set; }
        public string Descripcion { get; set; }

        private string _logoCanal;
        public string LogoCanal
        {
            get { return _logoCanal; }
            set { _logoCanal = value; OnPropertyChanged("LogoCanal"); }
        }

        private string _indexCanal;
        /// <summary>
        /// Holds the 1-based position as text. Choosing a channel renumbers the list, so ids 5, 9,
        /// 7 get "1", "2", "3".
        /// </summary>
        public string IndexCanal
        {
            get { return _indexCanal; }
            set { _indexCanal = value; OnPropertyChanged("IndexCanal"); }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; OnPropertyChanged("IsSelected"); }
        }
    }
}
