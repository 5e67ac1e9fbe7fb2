/*
 * WPF user control whose constructor only loads its XAML content.
 */
using System.Windows.Controls;

namespace AndonMonitor.UserControls
{
    public partial class AndonSettings : UserControl
    {
        public AndonSettings()
        {
            // Named child elements are null until this call completes.
            InitializeComponent();
        }
    }
}
