/*
 * Shows a list of camera sources as tiles in a WPF grid, in one of several layouts, and lets the
 * user select a tile, show it full screen and send commands to the selected camera. Init stores
 * the shared source list. Start opens the first source, then either checks a layout button on the
 * parent MainForm chosen by camera count or applies the saved layout. SetCamLayout starts or stops
 * sources through updateLoadedCams and places tiles, with logo fillers in empty cells. Tile i in
 * lstImages is paired with source i in lstCams: MJPEG sources draw frames into a WPF Image through
 * FrameReady, while GeoVisionDecoder sources draw in an AxLiveX hosted in a WindowsFormsHost,
 * which reports mouse input through its own events. Selection raises the bubbling StreamSelected
 * event and starts a one-second Fps timer, and gridDisplayMode decides whether selection and
 * single-camera full screen are allowed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ZalreVia.MultiLanguage;
using ZenneVik.IPCam.MJPEG;
using ZenneVik.IPCam.GeoVision;
using System.Windows.Forms.Integration;
using AxLIVEXLib;
using System.Threading;

namespace ZenneVik.IPCam
{
    /// <summary>
    /// Interaction logic for UCStreamContainer.xaml
    /// </summary>
    public partial class UCStreamContainer : UserControl
    {
        /// <summary>
        /// Registered with Bubble routing, so StreamSelectedArgs raised by StreamSelectedFire
        /// travel from this control up through its ancestors, where the hosting window can handle
        /// them.
        /// </summary>
        public static readonly RoutedEvent StreamSelectedEvent
            = EventManager.RegisterRoutedEvent("StreamSelected", RoutingStrategy.Bubble,
                typeof(StreamSelectedEventHandler), typeof(UCStreamContainer));

        /// <summary>
        /// Also bubbles; FpsFire raises it each second with the selected source's FramesReceived
        /// value, and once with 0 when the selection is cleared.
        /// </summary>
        public static readonly RoutedEvent FpsEvent
            = EventManager.RegisterRoutedEvent("FPS", RoutingStrategy.Bubble,
                typeof(FPSEventHandler), typeof(UCStreamContainer));

        /// <summary>
        /// The list handed to Init, kept by reference; position i is the source whose tile is
        /// lstImages[i], and Stop clears this same list object, so the caller's list empties too.
        /// </summary>
        private IList<IVideoSource> lstCams;
        /// <summary>
        /// Tiles for started sources only. updateLoadedCams keeps its length at the smaller of the
        /// layout's cell count and lstCams.Count, so sources past that index stay stopped and have
        /// no tile.
        /// </summary>
        private List<CamImage> lstImages = new List<CamImage>();

        #region StreamTypeMode
        public StreamType StreamTypeMode;
        #endregion

        /// <summary>
        /// Read by Start and SetCamLayout (IsBestView, Layout, LstResolutions, SelectedResolution)
        /// without a null check, so it has to be assigned before either is called.
        /// </summary>
        public ApplicationSettings appSettings;

        #region CamsLayoutView
        /// <summary>
        /// Layout remembered by SetCamLayout and reused by ToggleFullScreen and when returning from
        /// single-camera full screen; 2 by 2 until a layout is set.
        /// </summary>
        private CamsLayoutView layoutCamsView = CamsLayoutView.Mode2by2;
        #endregion

        #region SelCamIndex
        /// <summary>
        /// -1 means no tile is selected. Start resets it here directly, so no StreamSelected or Fps
        /// event is raised there; every other change goes through SelCamIndex.
        /// </summary>
        private int selCamIndex = -1;
        /// <summary>
        /// A new index repaints every tile border DimGray, outlines the chosen tile red, raises
        /// StreamSelected with a "Name (address)" text and the camera type, and starts the FPS
        /// timer; -1 raises StreamSelected with empty strings, stops the timer and reports 0
        /// frames.
        /// </summary>
        private int SelCamIndex
        {
            get { return selCamIndex; }
            set
            {
                // Outside Windowed mode no tile can be selected: the index is forced to -1 and
                // nothing is repainted or raised, whatever value was assigned.
                if (gridDisplayMode != GridDisplayMode.Windowed)
                {
                    selCamIndex = -1;
                    return;
                }

                // Assigning the current index again does nothing, so repeated clicks on one tile
                // raise no duplicate StreamSelected events and do not restart the timer.
                if (selCamIndex == value)
                {
                    return;
                }

                selCamIndex = value;
                

                // All borders are reset first, so at most one tile is red after the assignment.
                foreach (CamImage item in lstImages)
                {
                    item.border.BorderBrush = new SolidColorBrush(Colors.DimGray);
                }
                string sMsg;
                // The value indexes both lists without a range check, so callers pass -1 or an
                // index below lstImages.Count.
                if (selCamIndex > -1)
                {
                    lstImages[value].border.BorderBrush = new SolidColorBrush(Colors.Red);
                    // A GeoVision camera is reported with its address, also while StopCurrent shows
                    // a text in its tile. Other cameras are reported with the MJPEG host address
                    // and the camera brand.
                    if (lstCams[value] is GeoVisionDecoder)
                    {
                        sMsg = string.Format("{0} ({1})", lstCams[value].Name, lstCams[value].Address);
                        StreamSelectedFire(sMsg, "GeoVision");
                    }
                    else
                    {
                        // Any source that is not a GeoVisionDecoder is cast to MjpegDecoder here
                        // to read its host address.
                        sMsg = string.Format("{0} ({1})", lstCams[value].Name, (lstCams[value] as MjpegDecoder).GetHostAddress());
                        StreamSelectedFire(sMsg, lstCams[value].CamBrand.ToString());
                    }
                    // StartTimerFPS replaces any running timer, so switching from one tile to
                    // another restarts the one-second count.
                    StartTimerFPS();
                }
                else
                {
                    StreamSelectedFire(string.Empty, string.Empty);
                    StopTimerFPS();
                    FpsFire(0);
                } 
            }
        }

        /// <summary>
        /// Reads the field directly, so it stays true during single-camera full screen, where the
        /// selected index is kept.
        /// </summary>
        internal bool IsCamSelected
        {
            get { return selCamIndex > -1; }
        }
        #endregion

        #region FPS
        /// <summary>
        /// Created anew by each StartTimerFPS and set to null by StopTimerFPS; null means no frame
        /// reporting is active.
        /// </summary>
        System.Windows.Threading.DispatcherTimer timerFps;

        /// <summary>
        /// Stopping first keeps at most one timer ticking; otherwise an older timer would keep
        /// raising Fps alongside the new one.
        /// </summary>
        private void StartTimerFPS()
        {
            StopTimerFPS();
            timerFps = new System.Windows.Threading.DispatcherTimer();
            timerFps.Interval = TimeSpan.FromSeconds(1);
            timerFps.Tick += new EventHandler(timerFrames_Task);
            timerFps.Start();
        }

        /// <summary>
        /// Runs once per second on the dispatcher that created the timer and passes FramesReceived
        /// of the selected source unchanged, so Fps carries whatever that counter holds at the
        /// tick.
        /// </summary>
        void timerFrames_Task(object sender, EventArgs e)
        {
            // A tick that arrives after the selection was cleared reports nothing.
            if (selCamIndex < 0) return;
            FpsFire(lstCams[selCamIndex].FramesReceived);
        }

        /// <summary>
        /// Calling it when no timer exists does nothing.
        /// </summary>
        private void StopTimerFPS()
        {
            if (null != timerFps)
            {
                timerFps.Stop();
                timerFps = null;
            }
        }

        #endregion

        /// <summary>
        /// Window holding this control, captured on Loaded; setBestView casts it to MainForm and
        /// the full-screen code uses its handle to find the screen, so both need Loaded to have run
        /// first.
        /// </summary>
        Window parent;
        #region Constructor
        public UCStreamContainer()
        {
            InitializeComponent();
        }
        #endregion

        #region sCaption
        private string caption;
        /// <summary>
        /// Text sent with StreamSelected whenever a multi-camera layout is applied, in place of a
        /// single camera's address.
        /// </summary>
        public string sCaption
        {
            get { return caption; }
            set { caption = value; }
        }
        #endregion

        #region Event management
        /// <summary>
        /// Looked up on Loaded rather than in the constructor, because only then is the control
        /// part of its window's tree.
        /// </summary>
        private void root_Loaded(object sender, RoutedEventArgs e)
        {
            parent = Window.GetWindow(this);
        }
        #endregion

        #region Init
        /// <summary>
        /// Stores the list reference and caption only; no tile exists and no source runs until
        /// Start.
        /// </summary>
        public void Init(IList<IVideoSource> ListCams, string Caption)
        {
            lstCams = ListCams;
            sCaption = Caption;
        }
        #endregion

        #region showCamNames
        /// <summary>
        /// GeoVisionDecoder tiles hold a WindowsFormsHost whose AxLiveX draws its own name, so the
        /// flag is passed to ShowCameraName as 1 or 0; MJPEG tiles show or collapse their WPF
        /// caption. The two loops differ only in the caption visibility they set.
        /// </summary>
        private void showCamNames(bool isShown)
        {
            int isShownPar = isShown ? 1 : 0;
            if (isShown)
            {
                foreach (CamImage image in lstImages)
                {
                    if (image.border.Child is System.Windows.Forms.Integration.WindowsFormsHost)
                    {
                        (((image.border.Child as WindowsFormsHost).Child) as AxLiveX).ShowCameraName(isShownPar);
                    }
                    else
                    {
                        image.lblCaption.Visibility = Visibility.Visible;
                    }
                }
            }
            else
            {
                foreach (CamImage image in lstImages)
                {
                    if (image.border.Child is System.Windows.Forms.Integration.WindowsFormsHost)
                    {
                        (((image.border.Child as WindowsFormsHost).Child) as AxLiveX).ShowCameraName(isShownPar);
                    }
                    else
                    {
                        image.lblCaption.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }
        #endregion

        #region IsCamNamesShown
        /// <summary>
        /// Defaults to shown; SetCamLayout reapplies it after each rebuild so tiles created by a
        /// layout change match the current setting.
        /// </summary>
        private bool isCamNamesShown = true;
        public bool IsCamNamesShown
        {
            get { return isCamNamesShown; }
            set
            {
                isCamNamesShown = value;
                showCamNames(isCamNamesShown);

            }
        }
        #endregion

        #region MJPEG management
        /// <summary>
        /// Scratch index shared by FrameReady calls; it holds the tile index of the last frame
        /// handled.
        /// </summary>
        private int tempCamIndex = -1;
       
        /// <summary>
        /// Finds the sending source's position in lstCams and shows the frame in the tile at that
        /// position, which is why both lists must stay in the same order.
        /// </summary>
        private void stream_FrameReady(object sender, FrameReadyEventArgs e)
        {
            // Frames from sources beyond the loaded tiles are dropped; e.g. with 9 sources in a 2
            // by 2 layout, source 6 exceeds lstImages.Count-1 = 3 and is ignored. An empty tile
            // list drops every frame.
            if (lstImages.Count == 0 || lstCams.IndexOf((sender as IVideoSource)) > lstImages.Count-1)
            {
                return;
            }

            // A sender not in lstCams gives -1, which passes the range test above and is caught
            // here.
            tempCamIndex = lstCams.IndexOf((sender as IVideoSource));
            if (tempCamIndex == -1) return;
            
            lstImages[tempCamIndex].imgCam.Source = e.BitmapImage;
            
        }

        /// <summary>
        /// Subscribed only while the selected MJPEG source is shown full screen, in place of
        /// stream_FrameReady, so its frames go to the full-screen Image.
        /// </summary>
        private void stream_FrameReady_FullScr(object sender, FrameReadyEventArgs e)
        {
            imgFullScreen.Source = e.BitmapImage;
        }

        /// <summary>
        /// Subscribed for every MJPEG tile but does nothing; error text reaches the tile through
        /// the ErrorMsg binding on lblError.
        /// </summary>
        private void stream_OnError(object sender, ZenneVik.IPCam.MJPEG.ErrorEventArgs e)
        {
        }
        #endregion

        #region Stream start/stop management
        /// <summary>
        /// Picks the smallest layout button whose cell count fits count, from 1, 4, 6, 8, 9, 10,
        /// 13, 16 and 36; e.g. 5 cameras check tbtnLayout6 and 11 check tbtnLayout13. A count of 0
        /// or above 36 changes nothing. Each button is unchecked before being checked, so it raises
        /// Checked again even if it was already checked.
        /// </summary>
        private void setBestView(int count)
        {
            if (count == 1)
            {
                (parent as MainForm).tbtnLayout1.IsChecked = false;
                (parent as MainForm).tbtnLayout1.IsChecked = true;
            }
            else if (count < 5)
            {
                (parent as MainForm).tbtnLayout4.IsChecked = false;
                (parent as MainForm).tbtnLayout4.IsChecked = true;
            }
            else if (count < 7)
            {
                (parent as MainForm).tbtnLayout6.IsChecked = false;
                (parent as MainForm).tbtnLayout6.IsChecked = true;
            }
            else if (count < 9)
            {
                (parent as MainForm).tbtnLayout8.IsChecked = false;
                (parent as MainForm).tbtnLayout8.IsChecked = true;
            }
            else if (count < 10)
            {
                (parent as MainForm).tbtnLayout9.IsChecked = false;
                (parent as MainForm).tbtnLayout9.IsChecked = true;
            }
            else if (count < 11)
            {
                (parent as MainForm).tbtnLayout10.IsChecked = false;
                (parent as MainForm).tbtnLayout10.IsChecked = true;
            }
            else if (count < 14)
            {
                (parent as MainForm).tbtnLayout13.IsChecked = false;
                (parent as MainForm).tbtnLayout13.IsChecked = true;
            }
            else if (count < 17)
            {
                (parent as MainForm).tbtnLayout16.IsChecked = false;
                (parent as MainForm).tbtnLayout16.IsChecked = true;
            }
            else if (count < 37)
            {
                (parent as MainForm).tbtnLayout36.IsChecked = false;
                (parent as MainForm).tbtnLayout36.IsChecked = true;
            }
        }
       
        /// <summary>
        /// Opens lstCams[0] itself; later sources are started by updateLoadedCams when SetCamLayout
        /// creates their tiles. It reads lstCams[0] without a count check, so at least one source
        /// is needed.
        /// </summary>
        public void Start()
        {
            // More than 36 sources exceed the largest layout, 6 by 6, so Start returns without
            // opening anything.
            if (lstCams.Count > 36) return;
            // Reset without going through SelCamIndex, so no selection event is raised before any
            // tile exists.
            selCamIndex = -1;
            CamImage imgCam;
            if (lstCams[0].Stream == StreamType.MJPEG)
            {
                imgCam = new CamImage();
                imgCam.lblCaption.Text = lstCams[0].Name;
                showCamNames(isCamNamesShown);

                lstImages.Add(imgCam);
                // OneWay binding to the source's ErrorMsg property, so lblError follows the
                // source's error text without writing anything back.
                System.Windows.Data.Binding binding = new System.Windows.Data.Binding("ErrorMsg");
                binding.Source = lstCams[0];
                binding.Mode = System.Windows.Data.BindingMode.OneWay;
                imgCam.lblError.SetBinding(TextBlock.TextProperty, binding);

                // The handlers are attached before Start, so a frame that arrives as soon as the
                // source starts already has a subscriber.
                lstCams[0].OnError += new EventHandler<ZenneVik.IPCam.MJPEG.ErrorEventArgs>(stream_OnError);
                lstCams[0].FrameReady += new EventHandler<FrameReadyEventArgs>(stream_FrameReady);
                lstCams[0].Start();
            }
            else if (lstCams[0].Stream == StreamType.GeoVision)
            {
                imgCam = new CamImage();
                (lstCams[0] as GeoVisionDecoder).wfhost = new WindowsFormsHost();
                // The tile's border hosts the decoder's WindowsFormsHost. The AxLiveX is read from
                // wfhost.Child only after Start, and its mouse events are hooked there because WPF
                // mouse routing does not reach a hosted Windows Forms control.
                imgCam.border.Child = (lstCams[0] as GeoVisionDecoder).wfhost;
                lstImages.Add(imgCam);
                gridContainer.Children.Add(lstImages[0]);
                lstCams[0].Start();

                ((((lstCams[0] as GeoVisionDecoder).wfhost.Child) as AxLiveX)).MouseLButtonDown += new _DLiveXEvents_MouseLButtonDownEventHandler(UCStreamContainer_MouseLButtonDown);
                ((((lstCams[0] as GeoVisionDecoder).wfhost.Child) as AxLiveX)).MouseLButtonDblClk += new _DLiveXEvents_MouseLButtonDblClkEventHandler(UCStreamContainer_MouseLButtonDblClk);
                ((((lstCams[0] as GeoVisionDecoder).wfhost.Child) as AxLiveX)).MouseRButtonDown += new _DLiveXEvents_MouseRButtonDownEventHandler(UCStreamContainer_MouseRButtonDown);
            }
            // With IsBestView the layout follows the camera count through setBestView; otherwise
            // the saved appSettings.Layout is applied, however many cameras there are.
            if (appSettings.IsBestView)
            {
                setBestView(lstCams.Count);
            }
            else
            {
                SetCamLayout(appSettings.Layout);
            }
        }

        /// <summary>
        /// Opens the cmOverCam context menu resource only in Windowed mode, and only when the
        /// right-clicked AxLiveX belongs to the selected GeoVisionDecoder; a right click does not
        /// change the selection.
        /// </summary>
        private void UCStreamContainer_MouseRButtonDown(object sender, _DLiveXEvents_MouseRButtonDownEvent e)
        {
            if (gridDisplayMode == GridDisplayMode.Windowed)
            {
                if (selCamIndex > -1 && lstCams[selCamIndex] is ZenneVik.IPCam.GeoVision.GeoVisionDecoder)
                {
                    if (!((lstCams[selCamIndex] as ZenneVik.IPCam.GeoVision.GeoVisionDecoder).wfhost.Child == sender))
                    {
                        return;
                    }
                    (this.TryFindResource("cmOverCam") as System.Windows.Controls.ContextMenu).IsOpen = true;
                }
            } 
        }

        /// <summary>
        /// Opens the camera at selCamIndex full screen unless the grid is in multi-camera full
        /// screen; that index is whatever the left-button handler last selected.
        /// </summary>
        private void UCStreamContainer_MouseLButtonDblClk(object sender, _DLiveXEvents_MouseLButtonDblClkEvent e)
        {
            if (gridDisplayMode != GridDisplayMode.FullscreenMultiCam)
            {
                toggleFullScreenSingleOne(GridDisplayMode.FullscreenSingleCam);
            }
        }

        /// <summary>
        /// Maps the clicked AxLiveX back to its source by comparing each GeoVisionDecoder's hosted
        /// control with sender, then selects that index; MJPEG tiles are selected through
        /// gridContainer_MouseDown instead.
        /// </summary>
        private void UCStreamContainer_MouseLButtonDown(object sender, _DLiveXEvents_MouseLButtonDownEvent e)
        {
            foreach (IVideoSource item in lstCams)
            {
                if (item is ZenneVik.IPCam.GeoVision.GeoVisionDecoder)
                {
                    if ((item as ZenneVik.IPCam.GeoVision.GeoVisionDecoder).wfhost.Child == sender)
                    { 
                        SelCamIndex = lstCams.IndexOf(item);
                    }
                }
            }
        }

        /// <summary>
        /// The selection is cleared while lstCams still holds the sources, then every source is
        /// stopped before the list and the tiles are cleared. Clearing gridContainer also detaches
        /// the logo elements, so the next layout can place them again.
        /// </summary>
        public void Stop()
        {
            StopTimerFPS();
            SelCamIndex = -1;
            if (lstCams != null)
            {
                foreach (IVideoSource camStreamItem in lstCams)
                {
                    camStreamItem.Stop();
                }
                lstCams.Clear();
            }
            
            gridContainer.Children.Clear();
            if (lstImages != null) lstImages.Clear();
        }
        #endregion

        #region Update Loaded Cameras
        /// <summary>
        /// Brings lstImages to min(count, lstCams.Count) tiles: missing tiles are created and their
        /// sources started, and surplus tiles have their sources unsubscribed and stopped. E.g.
        /// with 6 sources, going from 4 to 9 cells creates tiles 4 and 5, and going back to 4 stops
        /// sources 4 and 5 and removes their tiles.
        /// </summary>
        private void updateLoadedCams(int count)
        {
            int c = 0;
            
            if (lstImages.Count < count)
            {
                // Tiles exist only for real sources, so fewer sources than cells caps the loop;
                // the layout code fills the remaining cells with logos.
                int iMin = lstCams.Count < count ? lstCams.Count : count;
                c = lstImages.Count;
                // Starting from the current tile count leaves existing tiles and their running
                // streams untouched; only new positions are created.
                for (; c < iMin; c++)
                {
                    CamImage imgLocal;
                    if (lstCams[c].Stream == StreamType.MJPEG)
                    {
                        imgLocal = new CamImage();                        
                        lstImages.Add(imgLocal);
                        imgLocal.lblCaption.Text = lstCams[c].Name;
                        System.Windows.Data.Binding binding = new System.Windows.Data.Binding("ErrorMsg");
                        binding.Source = lstCams[c];
                        binding.Mode = System.Windows.Data.BindingMode.OneWay;
                        imgLocal.lblError.SetBinding(TextBlock.TextProperty, binding);

                        lstCams[c].OnError += new EventHandler<ZenneVik.IPCam.MJPEG.ErrorEventArgs>(stream_OnError);
                        lstCams[c].FrameReady += new EventHandler<FrameReadyEventArgs>(stream_FrameReady);
                        lstCams[c].Start();
                    }
                    else if (lstCams[c].Stream == StreamType.GeoVision)
                    {
                        imgLocal = new CamImage();
                        (lstCams[c] as GeoVisionDecoder).wfhost = new WindowsFormsHost();
                        imgLocal.border.Child = (lstCams[c] as GeoVisionDecoder).wfhost;
                        
                        lstImages.Add(imgLocal);                        
                        // The Clear at the end of this method removes this child again, and the
                        // layout code adds the tile back in its cell.
                        gridContainer.Children.Add(lstImages[c]);
                        lstCams[c].Start();
                        ((((lstCams[c] as GeoVisionDecoder).wfhost.Child) as AxLiveX)).MouseLButtonDown += new _DLiveXEvents_MouseLButtonDownEventHandler(UCStreamContainer_MouseLButtonDown);
                        ((((lstCams[c] as GeoVisionDecoder).wfhost.Child) as AxLiveX)).MouseLButtonDblClk += new _DLiveXEvents_MouseLButtonDblClkEventHandler(UCStreamContainer_MouseLButtonDblClk);
                        ((((lstCams[c] as GeoVisionDecoder).wfhost.Child) as AxLiveX)).MouseRButtonDown += new _DLiveXEvents_MouseRButtonDownEventHandler(UCStreamContainer_MouseRButtonDown);
                    }
                }
                
            }
            else if (lstImages.Count > count)
            {
                // A selected camera past count is stopped with its tile, so it is no longer selected.
                if (selCamIndex >= count) SelCamIndex = -1;
                // Each surplus source is stopped and detached from both handlers; removing a new
                // delegate for the same method and target removes the earlier subscription,
                // because delegates compare by target and method.
                for (int i = count; i < lstImages.Count; i++)
                {
                    lstCams[i].FrameReady -= new EventHandler<FrameReadyEventArgs>(stream_FrameReady);
                    lstCams[i].OnError -= new EventHandler<ZenneVik.IPCam.MJPEG.ErrorEventArgs>(stream_OnError);
                    lstCams[i].Stop();
                }
                // The tiles are removed in one call after the loop, because the loop bound reads
                // lstImages.Count.
                lstImages.RemoveRange(count, lstImages.Count - count);
            }

            // The grid is emptied even when the tile count did not change, so every layout switch
            // rebuilds children, rows and columns from a blank grid.
            gridContainer.Children.Clear();
            gridContainer.RowDefinitions.Clear();
            gridContainer.ColumnDefinitions.Clear();
        }
        #endregion

        #region Set Cameras Layouts

        /// <summary>
        /// Fills a whole divider by divider grid from the top-left cell, starting with tile 0.
        /// </summary>
        private void populateMatrix(int divider)
        {
            populateMatrix(0, divider, 0);
        }

        /// <summary>
        /// Fills rows startRow to divider-1 left to right across all divider columns, numbering
        /// cells from startCount; a cell gets tile count while a source exists for it, otherwise
        /// MainForm.lstLogos[count]. E.g. a 2 by 2 grid with 3 sources puts tiles 0, 1, 2 at (0,0),
        /// (0,1), (1,0) and logo 3 at (1,1). Logos are indexed by cell number, so lstLogos needs an
        /// entry for every cell index used.
        /// </summary>
        private void populateMatrix(int startRow, int divider, int startCount)
        {
            int i = 0, j;
            int count = 0;

            // Spans are attached properties that stay on an element between layouts. Tiles 0 and 1
            // may still span 2 or 3 cells from a layout with large tiles, so a full matrix resets
            // them to one cell.
            if (startRow == 0)
            {
                Grid.SetRowSpan(lstImages[0], 1);
                Grid.SetColumnSpan(lstImages[0], 1);
                if (lstCams.Count > 1)
                {
                    Grid.SetRowSpan(lstImages[1], 1);
                    Grid.SetColumnSpan(lstImages[1], 1);
                }
            }
            

            count = startCount;
            for (i = startRow; i < divider; i++)
            {
                for (j = 0; j < divider; j++)
                {
                    // Tests lstCams.Count rather than lstImages.Count; both agree here, because
                    // updateLoadedCams has made lstImages as long as the smaller of the cell count
                    // and the source count.
                    if (lstCams.Count > count)
                    {
                        Grid.SetRow(lstImages[count], i);
                        Grid.SetColumn(lstImages[count], j);
                        this.gridContainer.Children.Add(lstImages[count]);
                    }
                    else
                    {
                        // Logo spans are reset too, because the same logo element may have spanned
                        // several cells in the previous layout.
                        Grid.SetRow(MainForm.lstLogos[count], i);
                        Grid.SetColumn(MainForm.lstLogos[count], j);
                        Grid.SetColumnSpan(MainForm.lstLogos[count], 1);
                        Grid.SetRowSpan(MainForm.lstLogos[count], 1);
                        this.gridContainer.Children.Add(MainForm.lstLogos[count]);

                    }
                    count++;
                }
            }
        }


        /// <summary>
        /// Size in pixels of one normal cell in the current layout, recomputed by each SetCamLayout
        /// case.
        /// </summary>
        private int singleCamWidth = 0;
        private int singleCamHeight = 0;
        /// <summary>
        /// Base cell size, scaled by each layout so the grid stays about four base cells wide and
        /// high, times ClientResCoeff. With a coefficient of 1 a cell is 1280x960 in the single
        /// layout, 640x480 in 2 by 2, 427x320 in 3 by 3, 320x240 in 4 by 4 and 213x160 in 6 by 6.
        /// </summary>
        readonly short defaultCamWidth = 320;
        readonly short defaultCamHeight = 240;
        /// <summary>
        /// Records the layout and runs the tiles it needs through updateLoadedCams. It then builds
        /// equal star rows and columns, sizes the grid, tiles and hosted AxLiveX controls, and
        /// places tiles and logos in cells. Finally it reapplies caption visibility, sets the
        /// receive size of GeoVisionDecoder cameras and updates the selection or the reported
        /// caption.
        /// </summary>
        public void SetCamLayout(CamsLayoutView layout)
        {
            // Stored before the empty-list return, so ToggleFullScreen and a return from full
            // screen use this layout even when no camera is loaded.
            LayoutCamsView = layout;
            if (lstCams.Count == 0) return;
            // The wait cursor covers the rebuild, which blocks the thread for half a second per
            // GeoVisionDecoder camera in optimiseResolutions4Geo; the arrow comes back at the end.
            this.Cursor = Cursors.Wait;
            int i = 0;
            int divider = 0;
            double coef = 1d;
            switch (layout)
            {
                // Divider 4 only scales the size here: one star row and one column hold a single
                // tile four base cells wide, e.g. 1280x960 at coefficient 1, in a grid one pixel
                // larger.
                case CamsLayoutView.ModeSingle:

                    divider = 4;
                    updateLoadedCams(1);
                    for (i = 0; i < 1; i++)
                    {
                        gridContainer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(100, GridUnitType.Star) });
                        gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100, GridUnitType.Star) });
                    }

                    singleCamWidth = Convert.ToInt32(defaultCamWidth * divider * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);
                    singleCamHeight = Convert.ToInt32(defaultCamHeight * divider * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);

                    gridContainer.Width = singleCamWidth + 1;
                    gridContainer.Height = singleCamHeight + 1;

                    // A hosted AxLiveX gets fixed sizes 2 pixels smaller than its tile, and each
                    // tile is 2 pixels smaller than its cell, the same margins every layout uses
                    // for normal cells.
                    if (lstCams[0] is GeoVisionDecoder)
                    {
                        ((lstCams[0] as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight-3;
                        ((lstCams[0] as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth - 3;
                    }
                    lstImages[0].Height = singleCamHeight - 1;
                    lstImages[0].Width = singleCamWidth - 1;
                    this.gridContainer.Children.Add(lstImages[0]);
                    break;
                // Four equal cells of two base widths, e.g. 640x480 at coefficient 1 inside a
                // 1282x962 grid.
                case CamsLayoutView.Mode2by2:
                    divider = 2;
                    updateLoadedCams(4);
                    for (i = 0; i < divider; i++)
                    {
                        gridContainer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Star) });
                        gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
                    }

                    singleCamWidth = Convert.ToInt32(defaultCamWidth * divider * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);
                    singleCamHeight = Convert.ToInt32(defaultCamHeight * divider * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);

                    gridContainer.Width = (singleCamWidth + 1) * divider;
                    gridContainer.Height = (singleCamHeight + 1) * divider;

                    // A tile's index in lstImages is also its source's index in lstCams, which is
                    // how each tile finds the AxLiveX to resize.
                    foreach (CamImage camImage in lstImages)
                    {
                        int selected = lstImages.IndexOf(camImage);
                        IVideoSource camStream = lstCams[selected];
                        if (camStream is GeoVisionDecoder)
                        {
                            ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight - 3;
                            ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth - 3;
                        }
                        camImage.Height = singleCamHeight - 1;
                        camImage.Width = singleCamWidth - 1;
                    }
                    
                    populateMatrix(divider);

                    break;
                // Three by three cells: tile 0 spans the top-left 2 by 2 block, tiles 1 and 2 take
                // column 2 of rows 0 and 1, and row 2 holds positions 3 to 5, six positions in
                // all.
                case CamsLayoutView.Mode1and5:
                    divider = 3;

                    updateLoadedCams(6);
                    // coef 4/3 gives 427x320 cells at coefficient 1, so the grid is 1284x963 and
                    // the large tile 854x640.
                    coef = 4d / divider;
                    for (i = 0; i < divider; i++)
                    {
                        gridContainer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(33.33, GridUnitType.Star) });
                        gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(33.33, GridUnitType.Star) });
                    }

                    singleCamWidth = Convert.ToInt32(defaultCamWidth * coef * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);
                    singleCamHeight = Convert.ToInt32(defaultCamHeight * coef * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);

                    gridContainer.Width = (singleCamWidth + 1) * divider;
                    gridContainer.Height = (singleCamHeight + 1) * divider;

                    foreach (CamImage camImage in lstImages)
                    {
                        int selected = lstImages.IndexOf(camImage);
                        IVideoSource camStream = lstCams[selected];
                        // Only the first source gets the double-size tile that spans two cells
                        // each way; its AxLiveX is 2 pixels smaller in each direction.
                        if (lstCams.IndexOf(camStream) == 0)
                        {
                            if (camStream is GeoVisionDecoder)
                            {
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight * 2 - 2;
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth * 2 - 2;
                            }
                            camImage.Height = singleCamHeight * 2;
                            camImage.Width = singleCamWidth * 2;
                        }
                        else
                        {
                            if (camStream is GeoVisionDecoder)
                            {
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight - 3;
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth - 3;
                            }
                            camImage.Height = singleCamHeight - 1;
                            camImage.Width = singleCamWidth - 1;
                        }
                        
                    }

                    // Tile 0 gets an explicit span of 2. Tile 1 may keep a span of 2 from another
                    // layout, so its span is reset below before it is placed.
                    Grid.SetRow(lstImages[0], 0);
                    Grid.SetColumn(lstImages[0], 0);
                    Grid.SetColumnSpan(lstImages[0], 2);
                    Grid.SetRowSpan(lstImages[0], 2);
                    this.gridContainer.Children.Add(lstImages[0]);

                    if (lstImages.Count > 1)
                    {
                        Grid.SetColumnSpan(lstImages[1], 1);
                        Grid.SetRowSpan(lstImages[1], 1);
                        Grid.SetRow(lstImages[1], 0);
                        Grid.SetColumn(lstImages[1], 2);
                        this.gridContainer.Children.Add(lstImages[1]);
                    }
                    else
                    {
                        Grid.SetRow(MainForm.lstLogos[1], 0);
                        Grid.SetColumn(MainForm.lstLogos[1], 2);
                        Grid.SetColumnSpan(MainForm.lstLogos[1], 1);
                        Grid.SetRowSpan(MainForm.lstLogos[1], 1);
                        this.gridContainer.Children.Add(MainForm.lstLogos[1]);
                    }

                    // A cell without a source shows the logo whose index is that cell's position
                    // number.
                    if (lstCams.Count > 2)
                    {
                        Grid.SetRow(lstImages[2], 1);
                        Grid.SetColumn(lstImages[2], 2);
                        this.gridContainer.Children.Add(lstImages[2]);
                    }
                    else
                    {
                        Grid.SetRow(MainForm.lstLogos[2], 1);
                        Grid.SetColumn(MainForm.lstLogos[2], 2);
                        this.gridContainer.Children.Add(MainForm.lstLogos[2]);
                    }

                    // populateMatrix fills the bottom row with positions 3 to 5.
                    populateMatrix(2, divider, 3);

                    break;
                // Nine equal cells of 4/3 base width, 427x320 at coefficient 1.
                case CamsLayoutView.Mode3by3:
                    divider = 3;
                    updateLoadedCams(9);
                    for (i = 0; i < divider; i++)
                    {
                        gridContainer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(33.33, GridUnitType.Star) });
                        gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(33.33, GridUnitType.Star) });
                    }

                    coef = 4d / divider;
                    singleCamWidth = Convert.ToInt32(defaultCamWidth * coef * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);
                    singleCamHeight = Convert.ToInt32(defaultCamHeight * coef * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);

                    gridContainer.Width = (singleCamWidth + 1) * divider;
                    gridContainer.Height = (singleCamHeight + 1) * divider;

                    foreach (CamImage camImage in lstImages)
                    {
                        int selected = lstImages.IndexOf(camImage);
                        IVideoSource camStream = lstCams[selected];
                        if (camStream is GeoVisionDecoder)
                        {
                            ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight - 3;
                            ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth - 3;
                        }
                        camImage.Height = singleCamHeight - 1;
                        camImage.Width = singleCamWidth - 1;
                    }

                    populateMatrix(divider);

                    break;
                // Four by four cells: tile 0 spans a 3 by 3 block, tiles 1 to 3 run down column 3,
                // and row 3 holds positions 4 to 7, eight in all. Cells are one base size, 320x240
                // at coefficient 1, so tile 0 is 960x720.
                case CamsLayoutView.Mode1and7:
                    divider = 4;
                    updateLoadedCams(8);
                    
                    for (i = 0; i < divider; i++)
                    {
                        gridContainer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25, GridUnitType.Star) });
                        gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) });
                    }

                    singleCamWidth = Convert.ToInt32(defaultCamWidth * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);
                    singleCamHeight = Convert.ToInt32(defaultCamHeight * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);

                    gridContainer.Width = (singleCamWidth + 1) * divider;
                    gridContainer.Height = (singleCamHeight + 1) * divider;
                    
                    foreach (CamImage camImage in lstImages)
                    {
                        int selected = lstImages.IndexOf(camImage);
                        IVideoSource camStream = lstCams[selected];
                        if (lstCams.IndexOf(camStream) == 0)
                        {
                            if (camStream is GeoVisionDecoder)
                            {
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight * 3 - 1;
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth * 3 - 1;
                            }
                            camImage.Height = singleCamHeight * 3;
                            camImage.Width = singleCamWidth * 3;
                        }
                        else
                        {
                            if (camStream is GeoVisionDecoder)
                            {
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight - 3;
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth - 3;
                            }
                            camImage.Height = singleCamHeight - 1;
                            camImage.Width = singleCamWidth - 1;
                        }                        
                    }

                    Grid.SetRow(lstImages[0], 0);
                    Grid.SetColumn(lstImages[0], 0);
                    Grid.SetColumnSpan(lstImages[0], 3);
                    Grid.SetRowSpan(lstImages[0], 3);
                    this.gridContainer.Children.Add(lstImages[0]);

                    if (lstCams.Count > 1)
                    {
                        Grid.SetColumnSpan(lstImages[1], 1);
                        Grid.SetRowSpan(lstImages[1], 1);
                        Grid.SetRow(lstImages[1], 0);
                        Grid.SetColumn(lstImages[1], 3);
                        this.gridContainer.Children.Add(lstImages[1]);
                    }
                    else
                    {
                        Grid.SetRow(MainForm.lstLogos[1], 0);
                        Grid.SetColumn(MainForm.lstLogos[1], 3);
                        this.gridContainer.Children.Add(MainForm.lstLogos[1]);
                    }

                    if (lstCams.Count > 2)
                    {
                        Grid.SetRow(lstImages[2], 1);
                        Grid.SetColumn(lstImages[2], 3);
                        this.gridContainer.Children.Add(lstImages[2]);
                    }
                    else
                    {
                        Grid.SetRow(MainForm.lstLogos[2], 1);
                        Grid.SetColumn(MainForm.lstLogos[2], 3);
                        this.gridContainer.Children.Add(MainForm.lstLogos[2]);
                    }

                    if (lstCams.Count > 3)
                    {
                        Grid.SetRow(lstImages[3], 2);
                        Grid.SetColumn(lstImages[3], 3);
                        this.gridContainer.Children.Add(lstImages[3]);
                    }
                    else
                    {
                        Grid.SetRow(MainForm.lstLogos[3], 2);
                        Grid.SetColumn(MainForm.lstLogos[3], 3);
                        this.gridContainer.Children.Add(MainForm.lstLogos[3]);
                    }

                    // populateMatrix adds only row 3, positions 4 to 7.
                    populateMatrix(3, divider, 4);

                    break;
                // Two large tiles, each spanning a 2 by 2 block across the top half, with rows 2
                // and 3 holding positions 2 to 9, ten in all.
                case CamsLayoutView.Mode2and8:
                    divider = 4;
                    updateLoadedCams(10);

                    for (i = 0; i < divider; i++)
                    {
                        gridContainer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25, GridUnitType.Star) });
                        gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) });
                    }

                    singleCamWidth = Convert.ToInt32(defaultCamWidth * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);
                    singleCamHeight = Convert.ToInt32(defaultCamHeight * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);

                    gridContainer.Width = (singleCamWidth + 1) * divider;
                    gridContainer.Height = (singleCamHeight + 1) * divider;

                    foreach (CamImage camImage in lstImages)
                    {
                        int selected = lstImages.IndexOf(camImage);
                        IVideoSource camStream = lstCams[selected];
                        // Sources 0 and 1 both get double-size tiles, since both top cells span
                        // two rows and two columns.
                        if (lstCams.IndexOf(camStream) < 2)
                        {
                            if (camStream is GeoVisionDecoder)
                            {
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight * 2 - 2;
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth * 2 - 2;
                            }
                            camImage.Height = singleCamHeight * 2;
                            camImage.Width = singleCamWidth * 2;
                        }
                        else
                        {
                            if (camStream is GeoVisionDecoder)
                            {
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight - 3;
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth - 3;
                            }
                            camImage.Height = singleCamHeight - 1;
                            camImage.Width = singleCamWidth - 1;
                        }
                    }

                    Grid.SetRow(lstImages[0], 0);
                    Grid.SetColumn(lstImages[0], 0);
                    Grid.SetColumnSpan(lstImages[0], 2);
                    Grid.SetRowSpan(lstImages[0], 2);
                    this.gridContainer.Children.Add(lstImages[0]);

                    // With a single source, logo 1 takes the second large block and is given the
                    // same 2 by 2 span.
                    if (lstCams.Count > 1)
                    {
                        Grid.SetRow(lstImages[1], 0);
                        Grid.SetColumn(lstImages[1], 2);
                        Grid.SetColumnSpan(lstImages[1], 2);
                        Grid.SetRowSpan(lstImages[1], 2);
                        this.gridContainer.Children.Add(lstImages[1]);
                    }
                    else
                    {
                        Grid.SetRow(MainForm.lstLogos[1], 0);
                        Grid.SetColumn(MainForm.lstLogos[1], 2);
                        Grid.SetColumnSpan(MainForm.lstLogos[1], 2);
                        Grid.SetRowSpan(MainForm.lstLogos[1], 2);

                        this.gridContainer.Children.Add(MainForm.lstLogos[1]);
                    }
                    populateMatrix(2, divider, 2);

                    break;
                // Tile 0 spans the top-left 2 by 2 block, tiles 1 to 4 fill the top-right block
                // one cell each at (0,2), (0,3), (1,2), (1,3), and rows 2 and 3 take positions 5
                // to 12, thirteen in all.
                case CamsLayoutView.Mode1and12:
                    divider = 4;
                    updateLoadedCams(13);
                    for (i = 0; i < divider; i++)
                    {
                        gridContainer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25, GridUnitType.Star) });
                        gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) });
                    }

                    singleCamWidth = Convert.ToInt32(defaultCamWidth * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);
                    singleCamHeight = Convert.ToInt32(defaultCamHeight * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);

                    gridContainer.Width = (singleCamWidth+1) * divider;
                    gridContainer.Height = (singleCamHeight+1) * divider;

                    foreach (CamImage camImage in lstImages)
                    {
                        int selected = lstImages.IndexOf(camImage);
                        IVideoSource camStream = lstCams[selected];
                        if (lstCams.IndexOf(camStream) == 0)
                        {
                            if (camStream is GeoVisionDecoder)
                            {
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight * 2 - 2;
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth * 2 - 2;
                            }
                            camImage.Height = singleCamHeight * 2;
                            camImage.Width = singleCamWidth * 2;
                        }
                        else
                        {
                            if (camStream is GeoVisionDecoder)
                            {
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight - 3;
                                ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth - 3;
                            }
                            camImage.Height = singleCamHeight - 1;
                            camImage.Width = singleCamWidth - 1;
                        }
                    }

                    Grid.SetRow(lstImages[0], 0);
                    Grid.SetColumn(lstImages[0], 0);
                    Grid.SetColumnSpan(lstImages[0], 2);
                    Grid.SetRowSpan(lstImages[0], 2);
                    this.gridContainer.Children.Add(lstImages[0]);

                    // Tile 1 may carry a span of 2 from the two-large-tiles layout, so it is set
                    // back to one cell.
                    if (lstCams.Count > 1)
                    {
                        Grid.SetColumnSpan(lstImages[1], 1);
                        Grid.SetRowSpan(lstImages[1], 1);
                        Grid.SetRow(lstImages[1], 0);
                        Grid.SetColumn(lstImages[1], 2);
                        this.gridContainer.Children.Add(lstImages[1]);
                    }
                    else
                    {
                        Grid.SetRow(MainForm.lstLogos[1], 0);
                        Grid.SetColumn(MainForm.lstLogos[1], 2);
                        Grid.SetColumnSpan(MainForm.lstLogos[1], 1);
                        Grid.SetRowSpan(MainForm.lstLogos[1], 1);

                        this.gridContainer.Children.Add(MainForm.lstLogos[1]);
                    }

                    if (lstCams.Count > 2)
                    {
                        Grid.SetRow(lstImages[2], 0);
                        Grid.SetColumn(lstImages[2], 3);
                        this.gridContainer.Children.Add(lstImages[2]);
                    }
                    else
                    {
                        Grid.SetRow(MainForm.lstLogos[2], 0);
                        Grid.SetColumn(MainForm.lstLogos[2], 3);
                        this.gridContainer.Children.Add(MainForm.lstLogos[2]);
                    }

                    if (lstCams.Count > 3)
                    {
                        Grid.SetRow(lstImages[3], 1);
                        Grid.SetColumn(lstImages[3], 2);
                        this.gridContainer.Children.Add(lstImages[3]);
                    }
                    else
                    {
                        Grid.SetRow(MainForm.lstLogos[3], 1);
                        Grid.SetColumn(MainForm.lstLogos[3], 2);
                        this.gridContainer.Children.Add(MainForm.lstLogos[3]);
                    }

                    if (lstCams.Count > 4)
                    {
                        Grid.SetRow(lstImages[4], 1);
                        Grid.SetColumn(lstImages[4], 3);
                        this.gridContainer.Children.Add(lstImages[4]);
                    }
                    else
                    {
                        Grid.SetRow(MainForm.lstLogos[4], 1);
                        Grid.SetColumn(MainForm.lstLogos[4], 3);
                        this.gridContainer.Children.Add(MainForm.lstLogos[4]);
                    }

                    // Fills rows 2 and 3 from position 5.
                    populateMatrix(2, divider, 5);

                    break;
                // Sixteen equal cells of one base size, 320x240 at coefficient 1, in a 1284x964
                // grid.
                case CamsLayoutView.Mode4by4:
                    divider = 4;
                    updateLoadedCams(16);
                    for (i = 0; i < divider; i++)
                    {
                        gridContainer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25, GridUnitType.Star) });
                        gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) });
                    }

                    singleCamWidth = Convert.ToInt32(defaultCamWidth * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);
                    singleCamHeight = Convert.ToInt32(defaultCamHeight * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);

                    gridContainer.Width = (singleCamWidth+1) * divider;
                    gridContainer.Height = (singleCamHeight+1) * divider;

                    foreach (CamImage camImage in lstImages)
                    {
                        int selected = lstImages.IndexOf(camImage);
                        IVideoSource camStream = lstCams[selected];
                        if (camStream is GeoVisionDecoder)
                        {
                            ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight - 3;
                            ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth - 3;
                        }
                        camImage.Height = singleCamHeight-1;
                        camImage.Width = singleCamWidth-1;
                    }

                    populateMatrix(divider);

                    break;
                // Thirty-six cells of 4/6 base width, 213x160 at coefficient 1, in a 1284x966
                // grid; star values only set proportions, so 16 for every row and column still
                // gives equal cells.
                case CamsLayoutView.Mode6by6:
                    divider = 6;
                    updateLoadedCams(36);
                    for (i = 0; i < divider; i++)
                    {
                        gridContainer.RowDefinitions.Add(new RowDefinition { Height = new GridLength(16, GridUnitType.Star) });
                        gridContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16, GridUnitType.Star) });
                    }

                    coef = 4d / divider;
                    singleCamWidth = Convert.ToInt32(defaultCamWidth * coef * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);
                    singleCamHeight = Convert.ToInt32(defaultCamHeight * coef * appSettings.LstResolutions[appSettings.SelectedResolution].ClientResCoeff);

                    gridContainer.Width = (singleCamWidth + 1) * divider;
                    gridContainer.Height = (singleCamHeight + 1) * divider;

                    foreach (CamImage camImage in lstImages)
                    {
                        int selected = lstImages.IndexOf(camImage);
                        IVideoSource camStream = lstCams[selected];
                        if (camStream is GeoVisionDecoder)
                        {
                            ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = singleCamHeight - 3;
                            ((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = singleCamWidth - 3;
                        }
                        camImage.Height = singleCamHeight - 1;
                        camImage.Width = singleCamWidth - 1;
                    }

                    populateMatrix(divider);

                    break;
                // An unknown layout loads no tiles and leaves the grid as it was.
                default:
                    break;
            }
            // Tiles created during the rebuild start with their default caption state, so the
            // stored setting is applied to all of them again.
            showCamNames(isCamNamesShown);
            // Runs after the grid is rebuilt, so every GeoVisionDecoder camera with a tile, old or
            // new, is set to its largest size code.
            optimiseResolutions4Geo();
            this.Cursor = Cursors.Arrow;

            // The single layout selects tile 0 at once, so in Windowed mode the host gets its name
            // and the FPS timer starts; the border is then set back to DimGray so the only tile is
            // not outlined red.
            if (layout == CamsLayoutView.ModeSingle)
            {
                SelCamIndex = 0;
                lstImages[0].border.BorderBrush = new SolidColorBrush(Colors.DimGray);
            }
            else
            {
                // Multi-camera layouts report the caption with an empty type instead of a camera;
                // an existing selection is left as it is.
                StreamSelectedFire(sCaption, string.Empty);
            }
        }

        /// <summary>
        /// Returns the size code for the largest resolution the AxLiveX reports for camIndex, or -1
        /// when there is no codec or that size is not in the table below.
        /// </summary>
        private short getMaxQuality(AxLiveX axLiveX, int camIndex)
        {
            int numCodecs = axLiveX.GetVideoCodecCounts(camIndex);
            short retVal = -1;
            if (numCodecs < 1) return retVal;
            // Only the last codec, numCodecs - 1, is examined.
            int numRes = axLiveX.GetVideoResolutionCounts(camIndex, numCodecs - 1);
            int curHeight = 0;
            int curWidth = 0;
            curHeight = axLiveX.GetVideoResolutionHeight(camIndex, numCodecs - 1, 0);
            curWidth = axLiveX.GetVideoResolutionWidth(camIndex, numCodecs - 1, 0);
            if (numRes > 0)
            {
                int height;
                int width;
                // Resolution 0 is the first candidate, and a later entry replaces it when it is
                // taller or wider, not necessarily both. E.g. 320x240, 640x480, 704x288 ends on
                // 704x288, since 704 is wider than 640 even though 288 is shorter than 480.
                for (int j = 1; j < numRes; j++)
                {
                    height = axLiveX.GetVideoResolutionHeight(camIndex, numCodecs - 1, j);
                    width = axLiveX.GetVideoResolutionWidth(camIndex, numCodecs - 1, j);
                    if ((curHeight < height) || (curWidth < width))
                    {
                        curHeight = height;
                        curWidth = width;
                    }
                }
            }

            //320x240 = 0 / 640x240 = 1 / 720x240 = 2 / 720x288 = 3 / 
            //640x480 = 4 / 720x480 = 5 / 720x576 = 6
            if (curWidth == 320 && curHeight == 240) retVal = 0;
            else if (curWidth == 640 && curHeight == 240) retVal = 1;
            else if (curWidth == 720 && curHeight == 240) retVal = 2;
            else if ((curWidth == 720 && curHeight == 288) ||
                     (curWidth == 704 && curHeight == 288) ||
                     (curWidth == 720 && curHeight == 240) ||
                     (curWidth == 704 && curHeight == 240)) retVal = 3;
            else if (curWidth == 640 && curHeight == 480) retVal = 4;
            else if (curWidth == 720 && curHeight == 480) retVal = 5;
            else if (curWidth == 720 && curHeight == 576) retVal = 6;
            // Callers pass -1 unchanged to SetReceiveImageSize.
            return retVal;
        }

        /// <summary>
        /// Sets each GeoVisionDecoder camera that has a tile to receive the size chosen by
        /// getMaxQuality.
        /// </summary>
        private void optimiseResolutions4Geo()
        {
            foreach (CamImage camImage in lstImages)
            {
                int selected = lstImages.IndexOf(camImage);
                IVideoSource camStream = lstCams[selected];
                if (camStream is GeoVisionDecoder)
                {
                    // Waits half a second on the calling thread before querying each camera, so
                    // four such cameras add two seconds to every layout change.
                    Thread.Sleep(500);
                    short iQual = getMaxQuality((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX, (camStream as GeoVisionDecoder).CamIndex);
                    // The chosen code is also written to the console.
                    Console.WriteLine(iQual);
                    (((camStream as GeoVisionDecoder).wfhost.Child) as AxLiveX).SetReceiveImageSize(iQual);
                }
            }
        }
        #endregion

        #region Fullscreen management
        /// <summary>
        /// Grid size saved by ToggleFullScreen(true) and restored by ToggleFullScreen(false); it
        /// holds a meaningful value only after a true call.
        /// </summary>
        private double tmpgridHeight;
        private double tmpgridWidth;
        private System.Windows.Controls.Image imgFullScreen;
        private Window wndFullScr;
        private int tmpAnalogCamWidth;
        private int tmpAnalogCamHeight;
        /// <summary>
        /// Host used only inside the single-camera full-screen window; the selected AxLiveX is
        /// moved into it while that window is open.
        /// </summary>
        private WindowsFormsHost wfhost;

        /// <summary>
        /// With true, resizes the grid and tiles in place to fit the screen that shows the parent
        /// window; with false, restores the saved size and rebuilds the current layout. Unlike the
        /// double-click path, it opens no window of its own.
        /// </summary>
        public void ToggleFullScreen(bool isSet)
        {
            if (isSet)
            {
                // Clearing the selection first raises StreamSelected with empty strings and stops
                // the FPS timer when the grid is Windowed.
                SelCamIndex = -1;
                System.Windows.Forms.Screen currScr = System.Windows.Forms.Screen.FromHandle((new System.Windows.Interop.WindowInteropHelper(this.parent)).Handle);
                double actualWidth = currScr.Bounds.Width;
                double actualHeight = currScr.Bounds.Height;
                // The divider is the number of normal cells per row in the current layout, 4 when
                // the layout is not listed.
                int divider = 4;
                switch (layoutCamsView)
                {
                    case CamsLayoutView.ModeSingle:
                        divider = 1;
                        break;
                    case CamsLayoutView.Mode2by2:
                        divider = 2;
                        break;
                    case CamsLayoutView.Mode1and5:
                    case CamsLayoutView.Mode3by3:
                        divider = 3;
                        break;
                    case CamsLayoutView.Mode1and7:
                    case CamsLayoutView.Mode2and8:
                    case CamsLayoutView.Mode1and12:
                    case CamsLayoutView.Mode4by4:
                        divider = 4;
                        break;
                    case CamsLayoutView.Mode6by6:
                        divider = 6;
                        break;
                }

                int maxCamWidth, maxCamHeight, i;
                IVideoSource camStream;

                // A cell is the screen's share per column less 4 pixels per column in width, and
                // per row less 3 pixels per row in height; e.g. 1920x1080 in 2 by 2 gives
                // round(960 - 8) = 952 and round(540 - 6) = 534, so the grid becomes 1068 high and
                // 1902 wide.
                double rounded = Math.Round(actualWidth / divider - divider * 4);
                maxCamWidth = int.Parse(rounded.ToString());

                rounded = Math.Round(actualHeight / divider - divider * 3);
                maxCamHeight = int.Parse(rounded.ToString());

                // The current size is saved before it is overwritten, so ToggleFullScreen(false)
                // can put it back.
                this.tmpgridHeight = gridContainer.Height;
                this.tmpgridWidth = gridContainer.Width;

                gridContainer.Height = maxCamHeight * divider;
                gridContainer.Width = (maxCamWidth - 1) * divider;

                // Every tile first gets the normal cell size less 3 and 4 pixels, e.g. 531x948,
                // and its AxLiveX is 2 pixels smaller again, 529x946.
                foreach (CamImage camImage in lstImages)
                {
                    i = lstImages.IndexOf(camImage);
                    camStream = lstCams[i];
                    camImage.Height = maxCamHeight - 3;
                    camImage.Width = maxCamWidth - 4;
                    if (camStream is GeoVisionDecoder)
                    {
                        rounded = Math.Round(camImage.Height - 2);
                        (((camStream as GeoVisionDecoder).wfhost.Child) as AxLiveX).FixHeight = int.Parse(rounded.ToString());
                        rounded = Math.Round(camImage.Width - 2);
                        (((camStream as GeoVisionDecoder).wfhost.Child) as AxLiveX).FixWidth = int.Parse(rounded.ToString());
                    }
                }

                // Large tiles use the cell size less 1 in height and 2 in width, times their span;
                // e.g. 1 and 5 on 1920x1080 gives (351 - 1) * 2 = 700 high and (628 - 2) * 2 =
                // 1252 wide.
                maxCamHeight--;
                maxCamWidth -= 2;

                // Layouts with only normal cells need no more sizing; only the layouts with large
                // tiles resize them here.
                switch (layoutCamsView)
                {
                    case CamsLayoutView.Mode1and5:
                    case CamsLayoutView.Mode1and12:
                        camStream = lstCams[0];
                        lstImages[0].Height = maxCamHeight * 2;
                        lstImages[0].Width = maxCamWidth * 2;
                        if (camStream is GeoVisionDecoder)
                        {
                            rounded = Math.Round(lstImages[0].Height - 2);
                            (((camStream as GeoVisionDecoder).wfhost.Child) as AxLiveX).FixHeight = int.Parse(rounded.ToString());
                            rounded = Math.Round(lstImages[0].Width - 2);
                            (((camStream as GeoVisionDecoder).wfhost.Child) as AxLiveX).FixWidth = int.Parse(rounded.ToString());
                        }
                        break;
                    case CamsLayoutView.Mode1and7:
                        camStream = lstCams[0];
                        // Tile 0 spans three cells each way in this layout.
                        lstImages[0].Height = maxCamHeight * 3;
                        lstImages[0].Width = maxCamWidth * 3;
                        if (camStream is GeoVisionDecoder)
                        {
                            rounded = Math.Round(lstImages[0].Height - 2);
                            (((camStream as GeoVisionDecoder).wfhost.Child) as AxLiveX).FixHeight = int.Parse(rounded.ToString());
                            rounded = Math.Round(lstImages[0].Width - 2);
                            (((camStream as GeoVisionDecoder).wfhost.Child) as AxLiveX).FixWidth = int.Parse(rounded.ToString());
                        }
                        break;
                    case CamsLayoutView.Mode2and8:
                        camStream = lstCams[0];
                        // With a single camera the second large cell holds a logo, and only tile 0
                        // is sized. Both large tiles share one size, so the second control is
                        // sized from tile 0.
                        IVideoSource camStream1 = lstCams.Count > 1 ? lstCams[1] : null;
                        lstImages[0].Height = maxCamHeight * 2;
                        lstImages[0].Width = maxCamWidth * 2;
                        if (camStream1 != null)
                        {
                            lstImages[1].Height = lstImages[0].Height;
                            lstImages[1].Width = lstImages[0].Width;
                        }
                        if (camStream is GeoVisionDecoder)
                        {
                            rounded = Math.Round(lstImages[0].Height - 2);
                            (((camStream as GeoVisionDecoder).wfhost.Child) as AxLiveX).FixHeight = int.Parse(rounded.ToString());
                            rounded = Math.Round(lstImages[0].Width - 2);
                            (((camStream as GeoVisionDecoder).wfhost.Child) as AxLiveX).FixWidth = int.Parse(rounded.ToString());
                        }
                        if (camStream1 is GeoVisionDecoder)
                        {
                            rounded = Math.Round(lstImages[0].Height - 2);
                            (((camStream1 as GeoVisionDecoder).wfhost.Child) as AxLiveX).FixHeight = int.Parse(rounded.ToString());
                            rounded = Math.Round(lstImages[0].Width - 2);
                            (((camStream1 as GeoVisionDecoder).wfhost.Child) as AxLiveX).FixWidth = int.Parse(rounded.ToString());
                        }
                        break;
                }

            }
            else
            {
                // Restores the size saved by the last true call, then rebuilds the layout, which
                // recomputes every cell and tile size from appSettings.
                gridContainer.Height = this.tmpgridHeight;
                gridContainer.Width = this.tmpgridWidth;
                SetCamLayout(LayoutCamsView);
            }
        }

        /// <summary>
        /// Windowed allows selection and double-click full screen; the public GridDisplayMode
        /// property lets the host set the other modes directly.
        /// </summary>
        GridDisplayMode gridDisplayMode = GridDisplayMode.Windowed;
        /// <summary>
        /// Moves the selected camera into a borderless, topmost window that covers the parent's
        /// screen, or back into its tile. Both directions index lstCams with selCamIndex, so a tile
        /// must be selected. The mode is stored before either branch runs.
        /// </summary>
        private void toggleFullScreenSingleOne(GridDisplayMode displMode)
        {
            gridDisplayMode = displMode;

            int i;
            if (gridDisplayMode == GridDisplayMode.FullscreenSingleCam)
            {
                // Every other running source is paused while one camera is full screen.
                for (i = 0; i < lstCams.Count; i++)
                {
                    if (selCamIndex != i && lstCams[i].RunMode == RunningMode.Started) lstCams[i].Pause();
                }

                System.Windows.Forms.Screen currScr = System.Windows.Forms.Screen.FromHandle((new System.Windows.Interop.WindowInteropHelper(this.parent)).Handle);
                double actualWidth = currScr.Bounds.Width;
                double actualHeight = currScr.Bounds.Height;

                // The window takes the full screen bounds and listens for keys and double clicks,
                // so either can close it.
                wndFullScr = new Window();
                wndFullScr.Focusable = true;
                wndFullScr.KeyDown += new KeyEventHandler(wndFullScr_KeyDown);
                wndFullScr.PreviewMouseDoubleClick += new MouseButtonEventHandler(wndFullScr_PreviewMouseDoubleClick);
                wndFullScr.Left = currScr.Bounds.X;
                wndFullScr.Top = currScr.Bounds.Y;
                wndFullScr.WindowStyle = System.Windows.WindowStyle.None;
                wndFullScr.ResizeMode = System.Windows.ResizeMode.NoResize;
                wndFullScr.Topmost = true;
                wndFullScr.Width = actualWidth;
                wndFullScr.Height = actualHeight;

                Grid grd = new Grid();
                grd.Background = new SolidColorBrush(Colors.Black);
                wndFullScr.Content = grd;

                // An MJPEG source keeps streaming, but its FrameReady subscription moves from the
                // tile handler to stream_FrameReady_FullScr, so its frames are drawn only in the
                // full-screen Image.
                if (lstCams[selCamIndex] is MjpegDecoder)
                {
                    System.Windows.Controls.Border bd = new System.Windows.Controls.Border();
                    bd.BorderBrush = new SolidColorBrush(Colors.DimGray);
                    bd.BorderThickness = new Thickness(1, 1, 1, 1);
                    bd.Margin = new Thickness(1, 1, 1, 1);

                    imgFullScreen = new System.Windows.Controls.Image();
                    imgFullScreen.Stretch = Stretch.Fill;

                    bd.Child = imgFullScreen;

                    grd.Children.Add(bd);

                    lstCams[selCamIndex].FrameReady -= new EventHandler<FrameReadyEventArgs>(stream_FrameReady);
                    lstCams[selCamIndex].FrameReady += new EventHandler<FrameReadyEventArgs>(stream_FrameReady_FullScr);
                }
                else if (lstCams[selCamIndex] is GeoVisionDecoder)
                {
                    // The selected camera's existing AxLiveX instance is placed in this new host,
                    // so the tile's host no longer shows it while the full-screen window is open.
                    wfhost = new WindowsFormsHost();
                    wfhost.Child = ((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child as AxLiveX);
                    wfhost.IsEnabled = false;

                    IVideoSource camStream = lstCams[selCamIndex];

                    // The camera is switched to its largest size code before the control is
                    // enlarged to the screen size less 2 pixels.
                    short iQual = getMaxQuality((camStream as GeoVisionDecoder).wfhost.Child as AxLiveX, (camStream as GeoVisionDecoder).CamIndex);
                    Console.WriteLine(iQual);
                    (((camStream as GeoVisionDecoder).wfhost.Child) as AxLiveX).SetReceiveImageSize(iQual);

                    this.tmpAnalogCamWidth = ((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth;
                    this.tmpAnalogCamHeight = ((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight;

                    ((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child as AxLiveX).FixWidth = (int)(actualWidth-2);
                    ((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child as AxLiveX).FixHeight = (int)(actualHeight-2);

                    grd.Children.Add(wfhost);
                }
                // ShowDialog blocks until the full-screen window closes. Its Escape and
                // double-click handlers close it and then call the Windowed branch of this method
                // from inside that event, so the grid is restored before ShowDialog returns. A
                // window closed any other way (Alt+F4) is restored here.
                wndFullScr.ShowDialog();
                if (gridDisplayMode == GridDisplayMode.FullscreenSingleCam) toggleFullScreenSingleOne(GridDisplayMode.Windowed);
                
            }
            else if (gridDisplayMode == GridDisplayMode.Windowed)
            {
                // Every source except the selected one that is found Paused is resumed, including
                // any paused earlier through StopCurrent.
                for (i = 0; i < lstCams.Count; i++)
                {
                    if (selCamIndex != i && lstCams[i].RunMode == RunningMode.Paused) lstCams[i].Resume();
                }

                // Only the selected MJPEG source has its FrameReady handlers swapped back; the
                // loop touches no other index.
                if (lstCams[selCamIndex] is MjpegDecoder)
                {
                    for (i = 0; i < lstCams.Count; i++)
                    {
                        if (selCamIndex == i)
                        {
                            lstCams[selCamIndex].FrameReady += new EventHandler<FrameReadyEventArgs>(stream_FrameReady);
                            lstCams[selCamIndex].FrameReady -= new EventHandler<FrameReadyEventArgs>(stream_FrameReady_FullScr);
                        }
                    }
                }
                else if (lstCams[selCamIndex] is GeoVisionDecoder)
                {
                    // The AxLiveX was moved into the full-screen host, so the tile gets a new
                    // CamImage and WindowsFormsHost, the source is started again, and the control
                    // that wfhost then holds is hooked to the mouse handlers.
                    CamImage imgCam = new CamImage();
                    (lstCams[selCamIndex] as GeoVisionDecoder).wfhost = new WindowsFormsHost();
                    imgCam.border.Child = (lstCams[selCamIndex] as GeoVisionDecoder).wfhost;
                    lstImages[selCamIndex] = imgCam;
                    lstCams[selCamIndex].Start();
                    // Replacing the child at selCamIndex relies on gridContainer.Children holding
                    // tile i at position i, which is so because every layout adds tiles in index
                    // order before any logo.
                    gridContainer.Children.RemoveAt(selCamIndex);
                    gridContainer.Children.Insert(selCamIndex, lstImages[selCamIndex]);

                    ((((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX)).MouseLButtonDown += new _DLiveXEvents_MouseLButtonDownEventHandler(UCStreamContainer_MouseLButtonDown);
                    ((((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX)).MouseLButtonDblClk += new _DLiveXEvents_MouseLButtonDblClkEventHandler(UCStreamContainer_MouseLButtonDblClk);
                    ((((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX)).MouseRButtonDown += new _DLiveXEvents_MouseRButtonDownEventHandler(UCStreamContainer_MouseRButtonDown);

                    // Rebuilding the layout resizes the new control and reapplies captions and
                    // receive sizes.
                    SetCamLayout(LayoutCamsView);
                }
            }
        }

        private void wndFullScr_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            wndFullScr.Close();
            toggleFullScreenSingleOne(GridDisplayMode.Windowed);
        }
        
        /// <summary>
        /// Only Escape closes the window; other keys do nothing here.
        /// </summary>
        private void wndFullScr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                wndFullScr.Close();
                toggleFullScreenSingleOne(GridDisplayMode.Windowed);
            }
        }
        #endregion

        #region Close
        /// <summary>
        /// Stops every source and empties the grid as Stop does, then collapses the grid so nothing
        /// shows until it is made visible again.
        /// </summary>
        public void Close()
        {
            this.Stop();
            this.gridContainer.Visibility = Visibility.Collapsed;
        }
        #endregion
        #region Layout view
        public CamsLayoutView LayoutCamsView
        {
            get { return layoutCamsView; }
            set { layoutCamsView = value; }
        }
        #endregion

        /// <summary>
        /// Sets the mode without pausing, resuming or resizing anything; only the checks in the
        /// selection and input handlers see the change.
        /// </summary>
        public GridDisplayMode GridDisplayMode
        {
            get
            {
                return gridDisplayMode;
            }
            set
            {
                gridDisplayMode = value;
            }
        }

        #region APP window Click
        /// <summary>
        /// MJPEG tiles are WPF elements, so clicks on them reach this handler with the CamImage as
        /// source; clicks on logos or empty space clear the selection.
        /// </summary>
        private void gridContainer_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.Source is CamImage)
            {
                SelCamIndex = lstImages.IndexOf(e.Source as CamImage);
            }
            else
            {
                SelCamIndex = -1;
            }

            // A double click opens the clicked tile full screen only in Windowed mode with a tile
            // selected; the first click of the pair has already made the selection.
            if (e.ClickCount == 2)
            {
                if (gridDisplayMode == GridDisplayMode.Windowed && selCamIndex > -1) toggleFullScreenSingleOne(GridDisplayMode.FullscreenSingleCam);
            }
        }

        /// <summary>
        /// Escape leaves single-camera full screen. In multi-camera full screen Escape is left
        /// unhandled, so it bubbles on to the host. Every other key, and Escape in the other modes,
        /// is marked handled and goes no further.
        /// </summary>
        private void gridContainer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                if (gridDisplayMode == GridDisplayMode.FullscreenSingleCam)
                {
                    toggleFullScreenSingleOne(GridDisplayMode.Windowed);
                }
                if (gridDisplayMode == GridDisplayMode.FullscreenMultiCam)
                {
                    e.Handled = false;
                    return;
                }
            }
            e.Handled = true;
        }
        #endregion

        #region StreamSelected EventHandler
        /// <summary>
        /// Event raised when Source is selected
        /// </summary>
        public event StreamSelectedEventHandler StreamSelected
        {
            add { AddHandler(StreamSelectedEvent, value); }
            remove { RemoveHandler(StreamSelectedEvent, value); }
        }

        /// <summary>
        /// Optional: An explicit event raiser
        /// allows the event to be raised from 
        /// within the control as well as from its 
        /// hosting page.
        /// </summary>
        protected virtual void StreamSelectedFire(string CamIP, string CamType)
        {
            StreamSelectedArgs newEventArgs = new StreamSelectedArgs(UCStreamContainer.StreamSelectedEvent, CamIP, CamType);
            // NOTE: by routing the event through itself we have the 
            // opportunity to handle the event before anyone who is listening 
            // then decide whether to let the event continue onward
            this.RaiseEvent(newEventArgs);
        }
        #endregion

        #region FPS EventHandler
        /// <summary>
        /// Event raised when the frame count of the selected source is reported
        /// </summary>
        public event FPSEventHandler Fps
        {
            add { AddHandler(FpsEvent, value); }
            remove { RemoveHandler(FpsEvent, value); }
        }

        /// <summary>
        /// Optional: An explicit event raiser
        /// allows the event to be raised from 
        /// within the control as well as from its 
        /// hosting page.
        /// </summary>
        protected virtual void FpsFire(int fps)
        {
            FPSArgs newEventArgs = new FPSArgs(UCStreamContainer.FpsEvent, fps);
            // NOTE: by routing the event through itself we have the 
            // opportunity to handle the event before anyone who is listening 
            // then decide whether to let the event continue onward
            this.RaiseEvent(newEventArgs);
        }
        #endregion


        #region AXvideo Management
        /// <summary>
        /// Returns the last frame shown in an MJPEG tile, or null when nothing is selected. A
        /// GeoVisionDecoder camera is asked to take the snapshot itself and also returns null, so
        /// null alone does not mean failure.
        /// </summary>
        internal BitmapImage GetSnapshot()
        {
            if (selCamIndex == -1) return null;

            if (lstCams[selCamIndex] is ZenneVik.IPCam.GeoVision.GeoVisionDecoder)
            {
                (((lstCams[selCamIndex] as ZenneVik.IPCam.GeoVision.GeoVisionDecoder).wfhost.Child) as AxLiveX).SnapShotX();
                return null;
            }
            else
            {
                // Also gives null when the tile's Source is not a BitmapImage, e.g. before the
                // first frame arrives.
                return lstImages[selCamIndex].imgCam.Source as BitmapImage;
            }
        }

        /// <summary>
        /// Pauses the selected source. A GeoVisionDecoder tile also has its hosted control replaced
        /// by a localized "Stopped" text, while an MJPEG tile keeps its last frame.
        /// </summary>
        internal void StopCurrent()
        {
            if (selCamIndex == -1) return;
            lstCams[selCamIndex].Pause();
            if (lstCams[selCamIndex] is GeoVisionDecoder)
            {
                TextBlock tb = new TextBlock();
                tb.Text = MultiLanguageProvider.Instance.GetValue("MJPEGMsgs", "Stopped");
                tb.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                tb.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                tb.TextAlignment = System.Windows.TextAlignment.Center;
                tb.TextWrapping = System.Windows.TextWrapping.Wrap;
                tb.Foreground = new SolidColorBrush(Colors.DarkBlue);

                lstImages[selCamIndex].border.Child = tb;
            }
        }

        /// <summary>
        /// Undoes StopCurrent: resumes the source and puts the decoder's WindowsFormsHost back into
        /// the tile border.
        /// </summary>
        internal void PlayCurrent()
        {
            if (selCamIndex == -1) return;
            lstCams[selCamIndex].Resume();

            if (lstCams[selCamIndex] is GeoVisionDecoder)
            {
                lstImages[selCamIndex].border.Child = (lstCams[selCamIndex] as GeoVisionDecoder).wfhost;
            }
        }
        #endregion

        #region Context menu
        /// <summary>
        /// Restarts the selected AxLiveX stream: it stops it, waits a second, plays it again and
        /// waits half a second more, showing the wait cursor while the thread is blocked for 1.5
        /// seconds. The cast assumes a selected GeoVisionDecoder camera and is not checked.
        /// </summary>
        private void cmmiRefresh_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            (((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX).StopX();
            Thread.Sleep(1000);
            (((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX).PlayX();
            System.Threading.Thread.Sleep(500);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Acts only for a selected GeoVisionDecoder camera and otherwise returns without doing
        /// anything.
        /// </summary>
        public void Quality_Click( object sender, RoutedEventArgs e )
        {
            if (selCamIndex == -1) return;
            if (lstCams[selCamIndex] is GeoVisionDecoder)
                (((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX).ShowQulMenuX();
        }

        /// <summary>
        /// Like the refresh handler, this assumes a selected GeoVisionDecoder camera and does not
        /// check.
        /// </summary>
        private void cmmiCamSelect_Click(object sender, RoutedEventArgs e)
        {
            (((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX).ShowCamMenuX();
        }

        /// <summary>
        /// Builds one space-separated argument string from the selected camera's AxLiveX connection
        /// settings and camera index, quoting only the camera name because it may contain spaces,
        /// and passes it with this control to MainForm.RCRpbLaunch.Execute.
        /// </summary>
        private void cmmiRecPreview_Click(object sender, RoutedEventArgs e)
        {
            string camName = (lstCams[selCamIndex] as GeoVisionDecoder).Name;
            string camIndex = (lstCams[selCamIndex] as GeoVisionDecoder).CamIndex.ToString();
            AxLiveX axLive = ((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX;
            string arg = axLive.IpAddress + " " + axLive.UserName + " " +
                         axLive.Password + " " + axLive.CommandPort + " " +
                         axLive.DataPort + " " + axLive.AudioDataPort + " " +
                         camIndex + " \"" + camName + "\"";

            MainForm.RCRpbLaunch.Execute(arg, this);
        }

        /// <summary>
        /// Checks the camera type but not selCamIndex, so a tile must be selected before it is
        /// called.
        /// </summary>
        public void Ptz_Click( object sender, RoutedEventArgs e)
        {
            if (lstCams[selCamIndex] is GeoVisionDecoder)
                (((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX).PTZControlX();
        }

        /// <summary>
        /// The result tells the caller whether the command was sent: true for a GeoVisionDecoder
        /// camera, false for any other. Sound_Stop, Mic_Start and Mic_End follow the same pattern
        /// and also need a selected tile.
        /// </summary>
        public bool Sound_Start(object sender, RoutedEventArgs e)
        {
            if (lstCams[selCamIndex] is GeoVisionDecoder)
            {
                (((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX).StartAudio();
                return true;
            }
            else
                return false;
        }

        public bool Sound_Stop( object sender, RoutedEventArgs e )
        {
            if (lstCams[selCamIndex] is GeoVisionDecoder)
            {
                (((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX).StopAudio();
                return true;
            }
            else
                return false;
        }

        public bool Mic_Start(object sender, RoutedEventArgs e)
        {
            if (lstCams[selCamIndex] is GeoVisionDecoder)
            {
                (((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX).StartMicrophone();
                return true;
            }
            else
                return false;
        }

        public bool Mic_End(object sender, RoutedEventArgs e)
        {
            if (lstCams[selCamIndex] is GeoVisionDecoder)
            {
                (((lstCams[selCamIndex] as GeoVisionDecoder).wfhost.Child) as AxLiveX).StopMicrophone();
                return true;
            }
            else
                return false;
        }
        #endregion
    }
}
