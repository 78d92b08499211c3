/*
 * A WPF window whose send button shows or hides the message box, whose caption label drags the
 * window, and whose cancel button closes it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZenneVik
{
    /// <summary>
    /// Interaction logic for testDialog.xaml
    /// </summary>
    public partial class testDialog : Window
    {
        public testDialog()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void buttonSend_Click(object sender, RoutedEventArgs e)
        {
            // Any state other than Visible, including Hidden, switches to Visible; Collapsed also
            // frees the box's layout space.
            if (tBoxMsg.Visibility == Visibility.Visible)
                tBoxMsg.Visibility = Visibility.Collapsed;
            else tBoxMsg.Visibility = Visibility.Visible;
        }

        private void lblCaption_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left button is down, so other buttons are ignored.
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
