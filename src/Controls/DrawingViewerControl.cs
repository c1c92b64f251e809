/*
 * Hosts the drawing display. Loading a file replaces any shown views with one new DrawingView,
 * reads the file into a DWG or a DGN database, and docks the view to fill this control. The
 * colour, palette and mouse settings kept here are pushed into existing views when they change.
 * The zoom buttons and printing act on the current view and do nothing until one has been created.
 * Printer settings chosen in the print dialog are reused by later prints.
 */
using System.Windows.Forms;
using TALLENEX.Applications.DrawingViewer.Properties;
using TALLENEX.Shared.Controls.BaseControls;
using System.ComponentModel;
using Teigha.TD;
using Teigha.TG;
using System.Collections.Generic;
using Teigha.Core;
using System.IO;
using System.Drawing.Printing;
using System.Drawing;
using System.Linq;

namespace TALLENEX.Applications.DrawingViewer.Controls
{
    public partial class DrawingViewerControl : BaseControl
    {
        // private variables
        private MouseToolMode _mouseMode = MouseToolMode.Pan;
        /// <summary>
        /// The view that is shown and acted on by zoom and print; null until the first file is
        /// loaded.
        /// </summary>
        private DrawingView _viewer;
        /// <summary>
        /// Databases of the last file read; CreateViews sets only the one that matches the file
        /// type.
        /// </summary>
        private OdDbDatabase _tdDatabase;
        private OdDgDatabase _tgDatabase;

        // default values
        private Color _backgroundColor = Settings.Default.BackgroundColour;
        private bool _printColor = Settings.Default.PrintColour;
        private bool _showColors = Settings.Default.ShowColours;

        // support for multiple DWG's in the same viewer
        private List<DrawingView> _viewers = new List<DrawingView>();
        /// <summary>
        /// Null until a print dialog is confirmed; until then each print uses new PrinterSettings,
        /// which target the default printer.
        /// </summary>
        private PrinterSettings  _printerSettings;        

        public DrawingViewerControl()
        {
            InitializeComponent();
            if (DesignMode)
            {
                return;
            }
        }

        #region Properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            // Before any file is loaded the colour is only stored, and CreateViews hands it to
            // each new view. Each view resets its device to show the change.
            set
            {
                _backgroundColor = value;
                if (_viewer != null)
                {
                    _viewer.BackgroundColour = _backgroundColor;
                    foreach (DrawingView view in _viewers)
                    {
                        view.BackgroundColour = _backgroundColor;
                    }
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MouseToolMode MouseMode
        {
            get { return _mouseMode; }
            // The mode reaches only the current view; DrawingView pans on a left-button drag in
            // Pan mode and ignores other modes.
            set
            {
                _mouseMode = value;
                if (_viewer != null)
                {
                    _viewer.MouseMode = _mouseMode;
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PrintColor
        {
            get
            {
                return _printColor;
            }
            // Only read when a page is printed, where it picks colour or monochrome output; the
            // screen views are not changed.
            set
            {
                _printColor = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowColors
        {
            get { return _showColors; }
            set
            {
                _showColors = value;
                // re-apply palette to existing views - permits all loaded views to immediately reflect palette change
                if (_viewer != null)
                {
                    _viewer.ShowColours = _showColors;
                    foreach (DrawingView view in _viewers)
                    {
                        view.ShowColours = _showColors;
                    }
                }
            }
        }

        #endregion

        #region Methods
        public enum MouseToolMode
        {
            Pan =0,
            Zoom = 1    // currently not supported
        }

        public enum ZoomType
        {
            ZoomIn = +1,
            ZoomOut = -1,
            ZoomExtents = 0
        }

        #region File Loading
        /// <summary>
        /// Loads a single DWG or DGN file into the viewer. Any other DWG or DGN data in the viewer is deleted.
        /// </summary>
        /// <param name="fileName"></param>
        public void LoadDrawing(string fileName)
        {
            // Old views and devices are disposed before the new file is read, so a file that fails
            // to read leaves nothing displayed.
            DeleteViews();            
            // The extension is compared without case. The DWG database reads ".dwg" and ".dxf";
            // anything else is treated as DGN.
            string extension = Path.GetExtension(fileName).ToLowerInvariant();
            CreateViews(extension == ".dwg" || extension == ".dxf", fileName);            
        }
        #endregion

        #region View creation
        private void CreateViews(bool DWG, string fName)
        {
            _viewer = new DrawingView();
            // Setting the colour already makes the view build a device, with a palette but no
            // views, since no database is set yet; ResetDevice below disposes it and builds the
            // real one.
            _viewer.BackgroundColour = _backgroundColor;
            if (DWG)
            {
                _tdDatabase = new OdDbHostAppServices().readFile(fName);
                _viewer.TDDatabase = _tdDatabase;
            }
            else
            {
                _tgDatabase = new OdDgHostAppServices().readFile(fName);
                _viewer.TGDatabase = _tgDatabase;
                // The view shows the active model through the first visible view of the active
                // view group.
                _viewer.TGVectorisedModelId = _tgDatabase.getActiveModelId();
                OdDgViewGroup viewGroup = (OdDgViewGroup)_tgDatabase.getActiveViewGroupId().openObject();
                for (OdDgElementIterator views = viewGroup.createIterator(); !views.done(); views.step())
                {
                    if (((OdDgView)views.item().openObject()).getVisibleFlag())
                    {
                        _viewer.TGVectorisedViewId = views.item();
                        break;
                    }
                }
            }
            // Must follow the database and id assignments, because ResetDevice reads them to pick
            // DWG layout views or the DGN model view, then zooms to extents.
            _viewer.ResetDevice(DWG);
            // Listing the view lets DeleteViews dispose its device on the next load.
            _viewers.Add(_viewer);
      

            // LoadDrawing empties the list first, so the first entry is the view just created.
            _viewer = _viewers.First();
            _viewer.Dock = DockStyle.Fill;
            _viewer.Margin = new Padding(1);
            Controls.Add(_viewer);
            _viewer.Focus();
            // Fitting again after docking lets the extents match the size the view now has in this
            // control.
            _viewer.FitView();
        }
        #endregion

        #region View deletion
        /// <summary>
        /// The database fields of this control are left as they are; only the views, their devices
        /// and the child controls are removed.
        /// </summary>
        private void DeleteViews()
        {
            foreach (DrawingView view in _viewers)
            {
                // Each device, then its view, is disposed before the list and controls are cleared.
                view.DeleteContext();
                view.Dispose();
            }
            _viewers.Clear();            
            Controls.Clear();
        }
        #endregion
        #region Views zoom buttons handlers

        /// <summary>
        /// Zoom new fit handler.
        /// </summary>
        /// <param name="zoomType"></param>
        public void Zoom(ZoomType zoomType)
        {
            // touch entire device
            if (_viewer == null)
            {
                return;
            }
            // ZoomIn zooms by DrawingView.ZoomFactor (1.5) and ZoomOut by its inverse (about
            // 0.667), both keeping the point under the cursor roughly in place; ZoomExtents fits
            // the whole drawing.
            switch (zoomType)
            {
                case ZoomType.ZoomExtents:
                    _viewer.FitView();
                    break;
                case ZoomType.ZoomIn:
                    _viewer.Zoom(DrawingView.ZoomFactor);
                    break;
                case ZoomType.ZoomOut:
                    _viewer.Zoom(1 / DrawingView.ZoomFactor);
                    break;
            }
        }
        #endregion
        #region Printing
        /// <summary>
        /// Prints the drawing on the printer chosen in the print dialog, which is kept for the next print.
        /// </summary>
        public void Print()
        {
            if (_viewer == null)
            {
                return;
            }
            using (PrintDialog dialog = new PrintDialog())
            {
                // The dialog opens on the last confirmed settings; cancelling keeps them and
                // prints nothing.
                dialog.PrinterSettings = _printerSettings ?? new PrinterSettings();
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _printerSettings = dialog.PrinterSettings;
                    PrintDrawing();
                }
            }
        }

        /// <summary>
        /// Prints the drawing at once, on the default printer until Print chooses another.
        /// </summary>
        public void QuickPrint()
        {
            if (_viewer == null)
            {
                return;
            }
            PrintDrawing();
        }

        private void PrintDrawing()
        {
            using (PrintDocument document = new PrintDocument())
            {
                document.PrinterSettings = _printerSettings ?? new PrinterSettings();
                // The handler reads _viewer when the page is printed and draws within the page
                // margins on white. It leaves HasMorePages unset, so each job is one page.
                document.PrintPage += (sender, e) => _viewer.PrintPage(e.Graphics, e.MarginBounds, _printColor);
                document.Print();
            }
        }
        #endregion


        #endregion


    }
}
