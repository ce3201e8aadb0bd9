/*
 * A WPF user control whose content comes entirely from its XAML, which the constructor loads.
 */
using System.Windows;
using System.Windows.Controls;

namespace De.Selmerex.NorraRia.Dialog.Scan
{
    /// <summary>
    /// Interaction logic for UserControlLeftDownCorner.xaml
    /// </summary>
    public partial class UserControlLeftDownCorner : UserControl
    {
        public UserControlLeftDownCorner()
        {
            InitializeComponent();
        }
    }
}
