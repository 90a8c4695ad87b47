/*
 * Shows the current local time as six decimal digits, the tens and units of hour, minute and
 * second, each held in a Digit object that the page's resources must define under the keys read
 * here. A timer fires every second on a worker thread and posts the update to the page's
 * dispatcher, which writes the new values into the Digits.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Timers;
using System.Threading;

namespace BinaryClock
{
    /// <summary>
    /// Interaction logic for BinaryClockPage.xaml
    /// </summary>
    public partial class BinaryClockPage : Page
    {
        public BinaryClockPage()
        {
            this.InitializeComponent();
        }
        Digit hourA { get { return (Digit)this.Resources["hourA"]; } }
        Digit hourB { get { return (Digit)this.Resources["hourB"]; } }
        Digit minutA { get { return (Digit)this.Resources["minutA"]; } }
        Digit minutB { get { return (Digit)this.Resources["minutB"]; } }
        Digit secondA { get { return (Digit)this.Resources["secondA"]; } }
        Digit secondB { get { return (Digit)this.Resources["secondB"]; } }
        System.Timers.Timer clock;
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // Fill the digits at once so the first second does not show Digit's default of 0.
            setBinaryTime();
            // The 1000 ms interval, repeated through AutoReset, gives one update per second.
            clock = new System.Timers.Timer(1000d);
            clock.AutoReset = true;
            clock.Elapsed += clock_Elapsed;
            clock.Enabled = true;
            // Stopped while the page is out of the tree, so it no longer holds the page alive, and
            // started again when the page is shown again.
            this.Loaded += delegate { clock.Enabled = true; };
            this.Unloaded += delegate { clock.Enabled = false; };
        }
        void setBinaryTime()
        {
            DateTime dt = DateTime.Now;
            // For example, 47 seconds gives 4 here and 7 below.
            secondA.Value = dt.Second / 10;
            secondB.Value = dt.Second%10;

            minutA.Value = dt.Minute / 10;
            minutB.Value = dt.Minute % 10;

            // Hours run from 0 to 23, so hourA is only ever 0, 1 or 2.
            hourA.Value = dt.Hour / 10;
            hourB.Value = dt.Hour % 10;
        }
        void clock_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Elapsed runs off the UI thread, and the Digits must be set on the thread that owns
            // them, so the work is queued there without blocking the timer.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(setBinaryTime));
        }
    }
}
