/*
 * Modal snapshot preview. Execute shows the image along with the current date and time. The Save
 * button asks for a .jpg path through a file dialog and closes the window with true. Execute then
 * writes the image to that path as a JPEG at full quality.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;

using Microsoft.Win32;

namespace ZenneVik
{
    /// <summary>
    /// Interaction logic for wSaveSnapshot.xaml
    /// </summary>
    public partial class WSaveSnapshot : Window
    {
        /// <summary>
        /// Set by buttonSave_Click just before it closes the window with true; Execute writes the
        /// image only when this is non-empty.
        /// </summary>
        string path = string.Empty;

        public WSaveSnapshot()
        {
            InitializeComponent();

            lblDate.Content = DateTime.Now.ToShortDateString();
            lblTime.Content = DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// Does nothing for a null image. FileMode.Create overwrites any existing file of the same
        /// name.
        /// </summary>
        public void Execute(BitmapImage img)
        {
            if (null == img) return;

            imgHolder.Source = img;

            if (ShowDialog().GetValueOrDefault() == true)
            {
                if (false == string.IsNullOrEmpty(path))
                {
                    using (FileStream fs = new FileStream(path, FileMode.Create))
                    {
                        JpegBitmapEncoder encoder = new JpegBitmapEncoder();
                        encoder.QualityLevel = 100;
                        encoder.Frames.Add(BitmapFrame.Create(img));
                        encoder.Save(fs);
                    }
                }
            }
        }

        /// <summary>
        /// Gives a timestamp in the pattern yyyy-MM-dd_HH-mm-ss on the 24-hour clock. It uses
        /// dashes instead of colons, which Windows file names do not allow, so it can serve as the
        /// default file name.
        /// </summary>
        public string GetTime()
        {
            string time = string.Empty;
            string date = string.Empty;
            DateTime dt = DateTime.Now;

            time = String.Format("{0:HH-mm-ss}", dt);
            date = String.Format("{0:yyyy-MM-dd_}", dt);

            return date + time;
        }

        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            string time = GetTime();
            // Configure save file dialog box 
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = ".jpg";
            dlg.Filter = "Image file (.jpg)|*.jpg";

            dlg.FileName = time;
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            // Show save file dialog box 
            // A cancelled file dialog leaves this window open to try again.
            if (dlg.ShowDialog().GetValueOrDefault() == true)
            {
                path = dlg.FileName;
                // Setting DialogResult closes this window, and Execute's ShowDialog then returns
                // true.
                this.DialogResult = true;
            }
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
        }

        private void lblCaption_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }
    }
}
