using System.Windows;

namespace BinaryClock
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            // Loads the window's layout from Window1.xaml.
            InitializeComponent();
        }
    }
}
