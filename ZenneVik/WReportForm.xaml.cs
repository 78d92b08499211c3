/*
 * Modal dialog that collects a message and an address. Execute shows it and hands back both texts
 * only when the user presses send.
 */
using System.Windows;
using System.Windows.Input;


namespace ZenneVik
{

    public partial class WReportForm : Window
    {

        public WReportForm()
        {
            InitializeComponent();
        }


        #region Form events

        /// <summary>
        /// Returns false with both outputs set to empty whenever the dialog closes without a true
        /// result, such as through the window's close command.
        /// </summary>
        public bool Execute(out string message, out string addr)
        {
            if (ShowDialog().GetValueOrDefault())
            {
                message = tBoxMsg.Text;
                addr    = tBoxAddr.Text;
                return true;
            }
            else
            {
                addr    = string.Empty;
                message = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Lets the caption label drag the borderless window. DragMove must only be called while
        /// the left button is down.
        /// </summary>
        private void lblCaption_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                DragMove();
        }

        private void buttonSend_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            // Setting DialogResult closes the modal window and makes ShowDialog return true.
            DialogResult = true;
        }

        #endregion

    }
}
