/*
 * Code-behind for a second clock page; it only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace BinaryClock
{
    /// <summary>
    /// Interaction logic for BinaryClockPage2.xaml
    /// </summary>
    public partial class BinaryClockPage2 : Page
    {
        public BinaryClockPage2()
        {
            this.InitializeComponent();            
        }
    }
}
