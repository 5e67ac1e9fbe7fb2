/*
 * WPF user control code-behind whose constructor only builds its XAML-declared content.
 */
using System.Windows.Controls;

namespace AnalyseToolWpf.CustomControls {
    
    
    /// <summary>
    /// NormalViewPage
    /// </summary>
    public partial class NormalViewPage : UserControl {
        
        public NormalViewPage() {
            InitializeComponent();
        }
    }
}
