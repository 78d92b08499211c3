/*
 * Dialog that asks for a group name, either to add a new group with a streaming type or to rename
 * an existing one. Execute chooses the mode from its argument, shows the window modally and packs
 * the outcome into WAddNewGroupResult. The add button closes the dialog only when the name box is
 * not empty. An empty GroupName in the result means the dialog was cancelled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Timers;
using System.Windows.Forms;
using System.IO.Pipes;
using System.Security.Principal;

namespace ZenneVik
{
    /// <summary>
    /// Логика взаимодействия для WAddNewGroup.xaml
    /// </summary>
    public partial class WAddNewGroup : Window
	{
        bool IsEditMode = false;

        public WAddNewGroup(string caption)
        {			
            InitializeComponent();
            lblCaption.Content = caption;
        }
        
        public WAddNewGroupResult Execute(string message)
        {
            WAddNewGroupResult result = new WAddNewGroupResult();
            // A non-empty message means rename mode: it fills the name box, hides the type picker
            // and takes 40 pixels off the height to close the gap.
            if (!string.IsNullOrEmpty(message))
            {
                this.Height -= 40;
                stackGroupType.Visibility = System.Windows.Visibility.Collapsed;
                IsEditMode = true;
                tBoxAddr.Text = message;
                btnAdd.Content = ZalreVia.MultiLanguage.MultiLanguageProvider.Instance.GetValue("WAddNewGroup", "btnRename");
                btnAdd.IsEnabled = true;
            }
            else
            {
                // Only add mode offers the enum values; rename mode never fills the combo box.
                cboxGroupType.ItemsSource = Enum.GetValues(typeof(CameraTypeStreaming));
            }
            tBoxAddr.Focus();
            if (this.ShowDialog() == true)
            {
                result.GroupName = tBoxAddr.Text;
                if (!IsEditMode)
                    result.TypeStream = (CameraTypeStreaming)cboxGroupType.SelectedIndex;
                return result;
            }
            else
            {
                // In rename mode, and on cancel, TypeStream keeps its default value.
                result.GroupName = string.Empty;
                return result;
            }
        }
       
        private void lblCaption_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                DragMove();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {

            // An empty name leaves the dialog open, with no message shown.
            if (string.IsNullOrEmpty(tBoxAddr.Text))
            {
                return;
            }
            this.DialogResult = true;
        }

        private void cboxGroupType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cboxGroupType.SelectedIndex == -1)
            {
                return;
            }
            else
                btnAdd.IsEnabled = true;
        }
	}

    public class WAddNewGroupResult
    {
        public string GroupName{get; set;}

        public CameraTypeStreaming TypeStream { get; set; }
    }
}
