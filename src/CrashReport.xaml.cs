/*
 * Shows an error window for a caught exception and lets the user send or dismiss a report. The
 * constructor stores the exception and message and fills the labels. The details button toggles
 * the full exception text and the window height. The send button passes both stored values to
 * CrashHandler and closes, while the other button only closes.
 */
using System.Windows;
using System.Windows.Controls;

namespace eSprawozdania.Excel
{
    /// <summary>
    /// Interaction logic for CrashReport.xaml
    /// </summary>
    public partial class CrashReport : Window
    {
        private System.Exception exception;
        private string message;

        public CrashReport(string message, System.Exception ex)
        {
            this.InitializeComponent();
            this.Title = "e-Sprawozdania Excel" + AppConfig.version;
            if (AppConfig.Client.IsDemo)
                this.Title = this.Title + " (Demo)";
            this.exception = ex;
            this.message = message;
            this.message_label.Text = message;
            // ex must not be null, because ToString is called on it unconditionally; the text
            // includes the exception type, message and stack trace.
            this.details.Text = ex.ToString();
        }

        private void details_button_Click(object sender, RoutedEventArgs e)
        {
            // Only Hidden counts as collapsed: collapsed is 190 high with details hidden, expanded
            // is 400 with details visible.
            if (this.details.Visibility == Visibility.Hidden)
            {
                this.Height = 400.0;
                this.details.Visibility = Visibility.Visible;
                this.details_buttonLabel.Text = "Ukryj szczegóły raportu.";
            }
            else
            {
                this.Height = 190.0;
                this.details.Visibility = Visibility.Hidden;
                this.details_buttonLabel.Text = "Aby sprawdzić, co jest zawarte w raporcie, kliknij tutaj.";
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception from Create or Send is swallowed, so the window closes whether or
                // not the report went out.
                CrashHandler.Crash.Create(this.exception, this.message, null).Send();
            }
            catch
            {
            }
            this.Close();
        }
    }
}
