using System;
using System.Windows.Forms;
using Teigha.Core;
using Teigha.TD;
using Teigha.TG;
using System.Drawing;

namespace TALLENEX.Applications.DrawingViewer.Controls
{
    public partial class DrawingView : UserControl
    {
        // Drawing objects
        private uint[] _currentPalette; // array of colours from a dark or light palette


        private OdGsDevice _gsDevice;
        private OdDgElementId _tgVectorisedViewId;
        private OdDgElementId _tgVectorisedModelId;
        private OdDbDatabase _tdDatabase;
        private OdDgDatabase _tgDatabase;
        private bool _isDWG;

        // User settings
        private DrawingViewerControl.MouseToolMode _mouseMode;
        private Color _backgroundColor = Properties.Settings.Default.BackgroundColour;
        private bool _printColor = Properties.Settings.Default.PrintColour;
        private bool _showColors = Properties.Settings.Default.ShowColours;
        private uint[] _monoPalette = new uint[256];

        // internal settings
        internal const double ZoomFactor = 1.5;
        private const double InchToMillimeters = 25.4;
        private const double scaleFactor = 2.0;

        /// <summary>
        /// Database
        /// </summary>
        public OdDbDatabase DataBase
        {
            get { return _tdDatabase; }
        }

        #region Constructs a new DrawingView instance
        /// <summary>
        /// Constructs a new DrawingView instance
        /// </summary>
        public DrawingView()
        {
            InitializeComponent();
            // Only entry 0 is set, to white. The other 255 entries stay 0 (black), so the
            // monochrome palette draws every colour index black on a white background.
            _monoPalette[0] = ConvertDotNetColourToAutoCAD(Color.White);

            // Drag panning is handled through the MouseMove event rather than an OnMouseMove
            // override.
            MouseMove += OnMouseMove;
        }
        #endregion

        /// <summary>
        /// Return flag for checking whether loaded file is DWG or DGN.
        /// </summary>
        public bool IsDWG
        {
            get
            {
                return _isDWG;
            }
        }

        /// <summary>
        /// TG VectorisedViewId
        /// </summary>
        public OdDgElementId TGVectorisedViewId
        {
            get
            {
                return _tgVectorisedViewId;
            }
            set
            {
                _tgVectorisedViewId = value;
            }
        }

        /// <summary>
        /// TG VectorisedModelId
        /// </summary>
        public OdDgElementId TGVectorisedModelId
        {
            get
            {
                return _tgVectorisedModelId;
            }
            set
            {
                _tgVectorisedModelId = value;
            }
        }

        /// <summary>
        /// TD Database
        /// </summary>
        public OdDbDatabase TDDatabase
        {
            get
            {
                return _tdDatabase;
            }
            set
            {
                _tdDatabase = value;
            }
        }

        /// <summary>
        /// TG Database
        /// </summary>
        public OdDgDatabase TGDatabase
        {
            get
            {
                return _tgDatabase;
            }
            set
            {
                _tgDatabase = value;
            }
        }

        public bool ShowColours
        {
            get { return _showColors; }
            set
            {
                _showColors = value;
                // re-apply palette to existing view - permits a single loaded view to immediately reflect palette change
                if (_tdDatabase != null || _tgDatabase != null)
                {
                    ResetDevice(_isDWG);
                }
            }
        }


        public Color BackgroundColour
        {
            get { return _backgroundColor; }
            set
            {
                // Unlike ShowColours, this always recreates the device, even when no drawing is
                // loaded.
                _backgroundColor = value;
                // reset the device to see change
                ResetDevice(_isDWG);
            }
        }

        public DrawingViewerControl.MouseToolMode MouseMode
        {
            get { return _mouseMode; }
            set { _mouseMode = value; }
        }

        /// <summary>
        /// Packs R into the low byte, G into bits 8-15 and B into bits 16-23, and drops alpha. For
        /// example, RGB(255,128,0) becomes 0x0080FF.
        /// </summary>
        uint ConvertDotNetColourToAutoCAD(Color colour)
        {
            return (uint)(colour.R | (colour.G << 8) | (colour.B << 16));
        }

        /// <summary>
        /// Uses the Rec. 709 luma weights, giving a value from 0 to 255. White gives 255 and pure
        /// red gives about 54.2.
        /// </summary>
        double CalculateColourBrightness(Color colour)
        {
            return (0.2126 * colour.R + 0.7152 * colour.G + 0.0722 * colour.B);
        }

        #region Create device
        // User can reset device using SetupDevice()
        // When user wants to create new context with exists palette,
        // palette should be initialize before device creation
        //
        // NOTE: During device creation graphics system instantiate every database geometry.
        // It means that after device creation every geometry will be loaded in memory.
        //
        public void ResetDevice(bool DWG)
        {
            // keep track of DWG or DGN file. also save oda context
            _isDWG = DWG;

            OdGsModule pModule = null;
            try
            {
                // If the module fails to load, the message is shown and the existing device and
                // palette stay as they were.
                pModule = (OdGsModule)Teigha.Core.Globals.odrxDynamicLinker().loadModule("WinOpenGL.txv", false);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return;
            }


            // The device that is replaced is disposed first.
            DeleteContext();
            _gsDevice = pModule.createDevice();
            
            OdRxDictionary pProperties = _gsDevice.properties();
            // The device is bound either to the window handle or to a device context, whichever
            // property the module exposes.
            if (pProperties.has("WindowHWND")) // Non DirectX device
            {
                pProperties.putAt("WindowHWND", new OdRxVariantValue(Handle.ToInt32()));
            }
            else if (pProperties.has("WindowHDC")) // DirectX device
            {
                pProperties.putAt("WindowHDC", new OdRxVariantValue(this.CreateGraphics().GetHdc().ToInt32()));
            }

            // set colours and palette
            SetViewColours(_gsDevice, _showColors, _backgroundColor);

            // select database
            if (_tdDatabase == null && _tgDatabase == null)
            {
                // Without a database the device keeps its palette but gets no views.
                return;
            }

            // Setup device
            // --------------------------------------------------------------------
            // AutoCAD's behaviour dictates that we need to check the appropriate
            // TILEMODE and highlight viewport borders in paperspace accordingly:
            // TILEMODE = 0
            // -> Show single model (0th) view.
            // TILEMODE = 1
            // -> Setup paperspace viewports.
            // -> Set 0th to viewport border highlight color/thickness.
            // At this point 0th viewport in TILEMODE == 1 is correpontig to
            // paperspace, where viewports are placed.
            // --------------------------------------------------------------------
            // The device returned here replaces the current one and is the one kept. A DGN
            // database gives it the view of its model.
            _gsDevice = _tdDatabase != null ? SetupLayoutViews(_gsDevice) : SetupModelView(_gsDevice);
            // Set active viewport border highlight color and thickness (DWG's TILEMODE rule only)
            if (_tdDatabase != null)
            {
                bool tilemode = _tdDatabase.getTILEMODE();
                // When TILEMODE is on, borders skip view 0. When it is off, they start at view 0.
                SetViewportBorderProperties(_gsDevice, !tilemode);
            }

            OdGsView pActiveView = _gsDevice.viewAt(0);
            OdAbstractViewPE.cast(pActiveView).zoomExtents(pActiveView);
            // OnResize pushes the control's current size to the device, so FitView fits at that
            // size.
            OnResize(EventArgs.Empty);
            FitView();
        }

        /// <summary>
        /// Gives the device the views of the active layout of the DWG database.
        /// </summary>
        private OdGsDevice SetupLayoutViews(OdGsDevice device)
        {
            OdGiContextForDbDatabase ctxDb = OdGiContextForDbDatabase.createObject();
            // The context must hold the database before setupActiveLayoutViews builds views from
            // it.
            ctxDb.enableGsModel(true);
            ctxDb.setDatabase(_tdDatabase);
            device.setUserGiContext(ctxDb);
            return TD_Db.setupActiveLayoutViews(device, ctxDb);
        }

        /// <summary>
        /// Gives the device the view of the DGN database's model, seen through the chosen view.
        /// </summary>
        private OdGsDevice SetupModelView(OdGsDevice device)
        {
            OdGiContextForDgDatabase ctxDg = OdGiContextForDgDatabase.createObject(_tgDatabase, (OdDgView)_tgVectorisedViewId.openObject());
            ctxDg.enableGsModel(true);
            device.setUserGiContext(ctxDg);
            return OdGsDeviceForDgModel.setupModelView(_tgVectorisedModelId, _tgVectorisedViewId, device, ctxDg);
        }

        #endregion

        void SetViewColours(OdGsDevice device, bool showColours, Color backgroundColour)
        {
            // A brightness above 127 picks the dark palette so entities contrast with the
            // background. White (255) gets the dark palette and black (0) gets the light one.
            if (showColours)
            {
                //USE COLOUR TABLE
                // dark palette for a bright background, light palette otherwise
                if (CalculateColourBrightness(backgroundColour) > 127)
                {
                    _currentPalette = Teigha.Core.AllPalettes.getDarkPalette();
                }
                else
                {
                    _currentPalette = Teigha.Core.AllPalettes.getLightPalette();
                }
                // change the background to the selected colour
                _currentPalette[0] = ConvertDotNetColourToAutoCAD(backgroundColour);

                device.setBackgroundColor(_currentPalette[0]);
                device.setLogicalPalette(_currentPalette, 256);
            }
            else
            {
                // make monochrome
                device.setBackgroundColor(_monoPalette[0]);
                device.setLogicalPalette(_monoPalette, 256);                
            }
            Invalidate();
        }

        #region Print
        /// <summary>
        /// Renders the drawing onto a printed page through a device bound to the page's device
        /// context, fitted to the bounds on a white background, in colour or in monochrome.
        /// </summary>
        internal void PrintPage(Graphics graphics, Rectangle bounds, bool printColour)
        {
            OdGsModule pModule = (OdGsModule)Teigha.Core.Globals.odrxDynamicLinker().loadModule("WinGDI.txv", false);
            OdGsDevice pDevice = pModule.createDevice();
            IntPtr hdc = graphics.GetHdc();
            pDevice.properties().putAt("WindowHDC", new OdRxVariantValue(hdc.ToInt64()));
            SetViewColours(pDevice, printColour, Color.White);
            if (_tdDatabase != null || _tgDatabase != null)
            {
                pDevice = _tdDatabase != null ? SetupLayoutViews(pDevice) : SetupModelView(pDevice);
                pDevice.onSize(new OdGsDCRect(bounds.Left, bounds.Right, bounds.Bottom, bounds.Top));
                OdAbstractViewPE.cast(pDevice.viewAt(0)).zoomExtents(pDevice.viewAt(0));
            }
            pDevice.update();
            pDevice.Dispose();
            graphics.ReleaseHdc(hdc);
        }
        #endregion

        #region Change Viewport Border Appearance
        // To Set proper color and thickness of border
        // Greyscale has no messaning, color is actual viewport border id
        //
        public void SetViewportBorderProperties(OdGsDevice pDevice, bool model)
        {
            // With one view or fewer, no border is drawn.
            int nViews = pDevice.numViews();
            if (nViews > 1)
            {
                for (int viewNum = model ? 0 : 1; viewNum < nViews; ++viewNum)
                {
                    OdGsView pView = pDevice.viewAt(viewNum);
                    pView.setViewportBorderVisibility(true);
                    // The border uses index 7 of the palette in use, with thickness 1.
                    pView.setViewportBorderProperties((_showColors ? _currentPalette : _monoPalette)[7], 1);
                }
            }
        }

        #endregion

        #region Delete device

        // User can delete device using DeleteContext()
        // Make sure every loaded database is unloaded before this
        //
        public void DeleteContext()
        {
            // clear the viewer
            if (_gsDevice != null)
            {
                _gsDevice.Dispose();
                // Cleared so that OnPaint, the zoom methods and mouse handlers skip the disposed
                // device.
                _gsDevice = null;
            }
        }
        #endregion

        #region Handle control size change

        /// <summary>
        /// Process resize event
        /// </summary>
        /// <param name="e">The event args of the event</param>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            if (_gsDevice != null)
            {
                Rectangle displayRect = Bounds;
                // Bounds is in parent coordinates, so offsetting by Location gives a client rect
                // from 0,0. For example, bounds (10,20,300,200) become (0,0,300,200).
                displayRect.Offset(-Location.X, -Location.Y);
                // OdGsDCRect takes left, right, bottom, top, so the larger screen y goes third.
                _gsDevice.onSize(new OdGsDCRect(displayRect.Left, displayRect.Right, displayRect.Bottom, displayRect.Top));
            }
            Invalidate();
        }

        #endregion

        /// <summary>
        /// Override paint background event handler to prevent background paint. 
        /// OdGsView always fills entire client area.
        /// </summary>
        /// <param name="e">The event args of the event</param>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            // do not call OnPaintBackground to avoid flickering
        }

        /// <summary>
        /// Override paint event handler.
        /// </summary>
        /// <param name="e">The event args of the event</param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // if control not ready and can not be updated, then draw something by own routine
            if (_gsDevice != null)
            {
                // The device paints the entire client area itself.
                _gsDevice.update();
            }
            else
            {
                base.OnPaint(e);
            }
        }

        /// <summary>
        /// Mouse wheel handler to finish camera manipulations.
        /// </summary>
        /// <param name="e">The event args.</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // CameraView::onMouseWheel is ported
            if (_gsDevice != null)
            {
                OdGsView pView = _gsDevice.viewAt(0);
                double distanceX = 0;
                double distanceY = 0;
                double zoom;
                // Any positive delta is one zoom-in step, whatever its size.
                if (e.Delta > 0)
                {
                    zoom = ZoomFactor;
                }
                else
                {
                    // 1/1.5 ≈ 0.667, which exactly undoes one zoom-in step.
                    zoom = 1 / ZoomFactor;
                }
                pView.zoom(zoom);
                OdGePoint3d world1 = new OdGePoint3d();
                OdGePoint2d pxUnit1 = new OdGePoint2d();
                // The pixel scale is read after zooming, so the shift below is in the new world
                // units.
                pView.getNumPixelsInUnitSquare(world1, pxUnit1);
                if (e.Delta > 0)
                {
                    // Zooming ×1.5 about the centre moves a point d pixels from centre to 1.5d.
                    // Dollying by 0.5d toward the cursor brings it back to d, so the point under
                    // the cursor stays put. Screen y is negated because it grows downward.
                    distanceX = ((e.Location.X - this.Width * 0.5) * 0.5) / pxUnit1.x;
                    distanceY = ((-e.Location.Y + this.Height * 0.5) * 0.5) / pxUnit1.y;
                }
                else
                {
                    // Zooming out moves the point to about 2/3·d. Moving by −d/3 restores d.
                    distanceX = ((e.Location.X - this.Width * 0.5) * -0.33333) / pxUnit1.x;
                    distanceY = ((-e.Location.Y + this.Height * 0.5) * -0.33333) / pxUnit1.y;
                }
                pView.dolly(distanceX, distanceY, 0); //apply view change to the view view and redraw!
                Invalidate(); //redraw now!!

            }
            // Raises the MouseWheel event for other subscribers.
            base.OnMouseWheel(e);
        }
        #region Fit view to window

        internal void FitView()
        {
            // touch entire device
            if (_gsDevice != null)
            {
                OdGsView pView = _gsDevice.viewAt(0);
                // zoomExtents fits all drawing geometry into view 0.
                OdAbstractViewPE.cast(pView).zoomExtents(pView);
                Invalidate();
            }
        }
        #endregion

        internal void Zoom(double zoom)
        {
            if (_gsDevice != null)
            {
                OdGsView pView = _gsDevice.viewAt(0);
                // This zooms about the view centre.
                pView.zoom(zoom);
                //Workaround for unknown zooming bug resulting in view shift. Cursor correction partially eliminates this.
                OdGePoint3d world1 = new OdGePoint3d();
                OdGePoint2d pxUnit1 = new OdGePoint2d();
                pView.getNumPixelsInUnitSquare(world1, pxUnit1);
                // The cursor's pixel offset from the view centre, in world units, keeps the point
                // under the cursor in place. 100 px right at zoom 1.5 and 10 px/unit gives −5.
                Point cursor = PointToClient(Cursor.Position);
                double cursorCorrectionX = (cursor.X - Width * 0.5) * (1 - zoom) / pxUnit1.x;
                double cursorCorrectionY = (cursor.Y - Height * 0.5) * (1 - zoom) / pxUnit1.y;
                pView.dolly(-cursorCorrectionX, cursorCorrectionY, 0);
                Invalidate();
            }
        }

        #region Method to get current viewport
        // This is only
        // needed to identify where to draw viewport border
        //
        public static OdDbObjectId active_viewport_id(OdDbDatabase database)
        {
            // With TILEMODE on, the active viewport comes from the viewport table. Otherwise it
            // comes from the active paperspace layout.
            if (database.getTILEMODE())
            {
                OdDbViewportTable pVT = (OdDbViewportTable)(database.getViewportTableId().safeOpenObject());
                return pVT.getActiveViewportId();

            }

            using (OdDbBlockTableRecord pPSr = (OdDbBlockTableRecord)(database.getActiveLayoutBTRId().openObject(OpenMode.kForRead)))
            {
                OdDbLayout pLayout = (OdDbLayout)(pPSr.getLayoutId().openObject(OpenMode.kForRead));
                return pLayout.activeViewportId();
            }
        }
        #endregion       

        #region Mouse drag
        private bool _leftMouseButtonDown = false;
        private Point _lastMousePosition;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _leftMouseButtonDown = true;
                // Storing the press point makes the first move measure its delta from where the
                // drag began.
                _lastMousePosition = e.Location;
            }
            base.OnMouseDown(e);
        }
        protected void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (_leftMouseButtonDown)
            {
                if (_gsDevice != null)

                    switch (_mouseMode)
                    {
                        case DrawingViewerControl.MouseToolMode.Pan:
                            {
                                OdGsView pView = _gsDevice.viewAt(0);
                                OdGePoint3d world1 = new OdGePoint3d();
                                OdGePoint2d pxUnit1 = new OdGePoint2d();
                                pView.getNumPixelsInUnitSquare(world1, pxUnit1);

                                // A pixel delta divided by pixels per unit gives a world distance.
                                // For example, 30 px at 10 px/unit is 3 units.
                                double distanceX = (e.Location.X - _lastMousePosition.X) / pxUnit1.x;
                                double distanceY = (e.Location.Y - _lastMousePosition.Y) / pxUnit1.y;
                                // X is negated so the drawing follows the cursor. Y is not,
                                // because screen y grows downward.
                                pView.dolly(-distanceX, distanceY, 0);
                            }
                            break;
                    }
                
                // Updating after each move keeps every step incremental.
                _lastMousePosition = e.Location;
                this.Invalidate();
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing any button ends the drag.
            _leftMouseButtonDown = false;
            base.OnMouseUp(e);
        }
        #endregion
    }
}
