using System.Windows.Controls;

namespace Taldanor.Net.Views
{
    /// <summary>
    /// Interaction logic for NetUCView.xaml: the "Play Screen" with the point's channels.
    /// </summary>
    public partial class NetUCView : UserControl
    {
        public NetUCView()
        {
            InitializeComponent();
        }
    }
}
