/*
 * Hosts a drawing viewer beside a dockable browser panel that lists the drawing files in one
 * folder, filtered by extension. Data flows from a folder (a constructor argument or the folder
 * dialog) through SelectedFolderPath into PopulateFileList, which fills the list from the filter
 * combo's comma-separated patterns. Selecting a list item rebuilds the full path and calls
 * LoadDrawing. The viewer control is only created in OnLoad, so a selection made earlier is
 * replayed there. Ribbon tool clicks are dispatched by tool key to the viewer, and the colour and
 * print toggles are written to application settings as soon as they change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabs;
using TALLENEX.Applications.DrawingViewer.Controls;
using TALLENEX.Shared.Controls;
using TALLENEX.Shared.Controls.BaseControls;
using TALLENEX.Shared.Controls.Forms;
using TALLENEX.Shared.StruCad;
using Appearance = Infragistics.Win.Appearance;

namespace TALLENEX.Applications.DrawingViewer.Forms
{
	public class DrawingViewerForm : BaseRibbonForm, IDrawingViewerInterface
	{
		/// <summary>
		/// Built in OnLoad rather than in InitializeComponent, so it is null until the form loads;
		/// UpdateRibbonStates and the list selection handler check for that.
		/// </summary>
		private DrawingViewerControl mDrawingViewerControl;
		/// <summary>
		/// Starts empty; the setter stores only paths of directories that exist.
		/// </summary>
		private string mSelectedFolderPath = string.Empty;

		#region Windows Designer Declared Variables

		private IContainer components;

		private UltraDockManager mDockManager;
		private AutoHideControl _BaseRibbonFormAutoHideControl;
		private UnpinnedTabArea _BaseRibbonFormUnpinnedTabAreaTop;
		private UnpinnedTabArea _BaseRibbonFormUnpinnedTabAreaBottom;
		private UnpinnedTabArea _BaseRibbonFormUnpinnedTabAreaLeft;
		private UnpinnedTabArea _BaseRibbonFormUnpinnedTabAreaRight;
		private Panel mBrowserPanel;
		private WindowDockingArea windowDockingArea1;
		private DockableWindow dockableWindow1;
		private ACUltraCombo mDrawingFilterCombo;
		private ACUltraListView mDrawingListView;
		#endregion

		#region Constructors

		/// <summary>
		/// Without a folder the browser list stays empty until one is chosen through the
		/// SelectBrowserFolder tool.
		/// </summary>
		public DrawingViewerForm()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// Populate the Browse filter combo
			PopulateBrowserFilterCombo();
			
			// Hook into system colour changes to alter the unpinned tab area colour
			Infragistics.Win.Office2007ColorTable.ColorSchemeChanged += new EventHandler(Office2007ColorTable_ColorSchemeChanged);
			
			mContextTabCaption = StruCadSystemStrings.DrawingViewerApplicationCaption;
			mToolbarsManager.DrawFilter = new ApplicationMenuButtonFilter(StruCadImages.BIMREVIEWROUNDTRANS48);
			
			Text = StruCadSystemStrings.DrawingViewerApplicationCaption;
		}
	
		/// <summary>
		/// Same setup as the default constructor, plus an initial folder; a path that does not
		/// exist is ignored and the browser starts empty.
		/// </summary>
		public DrawingViewerForm(string browseFolderPath)
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// Populate the Browse filter combo
			PopulateBrowserFilterCombo();
			
			// Hook into system colour changes to alter the unpinned tab area colour
			Infragistics.Win.Office2007ColorTable.ColorSchemeChanged += new EventHandler(Office2007ColorTable_ColorSchemeChanged);
			
			mContextTabCaption = StruCadSystemStrings.DrawingViewerApplicationCaption;
			mToolbarsManager.DrawFilter = new ApplicationMenuButtonFilter(StruCadImages.BIMREVIEWROUNDTRANS48);

			// Setting the property fills the list and selects its first file; the viewer does not
			// exist yet, so that file is opened later by OnLoad.
			if (Directory.Exists(browseFolderPath))
				SelectedFolderPath = browseFolderPath;			

			Text = StruCadSystemStrings.DrawingViewerApplicationCaption;
		}
		
		/// <summary>
		/// Chains to the default constructor first, so the tools exist before the BrowserPanel
		/// state is set; the designer code checks it by default.
		/// </summary>
		public DrawingViewerForm(bool browseMode) : this()
		{
			// Update the browser visible state
			((StateButtonTool)mToolbarsManager.Tools["BrowserPanel"]).Checked = browseMode;
		}
		
		#endregion Constructors
	
		#region Properties 
		
		/// <summary>
		/// Gets or sets the folder path which is used by the Browsing panel 
		/// when viewing a folder of Drawings.
		/// </summary>
		public string SelectedFolderPath
		{
			get { return mSelectedFolderPath; }
			set
			{
				// A path that does not exist is ignored and keeps the previous folder and list.
				if (Directory.Exists(value))
				{
					// Assigning the current path again neither rebuilds the list nor reselects its
					// first item.
					if (value != mSelectedFolderPath)
					{
						mSelectedFolderPath = value;
						PopulateFileList();
					}
				}
			}
		}
		
		#endregion Properties
		
		#region Overriden Methods 
		
		/// <summary>
		/// The background colour handler is hooked here even in design mode, while the viewer
		/// itself is only created at run time.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			
			if (!DesignMode)
			{
				mDrawingViewerControl = new DrawingViewerControl();
				// Layout values such as location and size come from this form's resources under
				// the "mDrawingViewerControl" key.
				ComponentResourceManager resources = new ComponentResourceManager(typeof(DrawingViewerForm));
				resources.ApplyResources(mDrawingViewerControl, "mDrawingViewerControl");
				mDrawingViewerControl.BackColor = Color.FromArgb(191, 219, 255);
				mDrawingViewerControl.ContextHelpID = 0;
				mDrawingViewerControl.FormBackgroundStyle = BaseControl.BackgroundStyle.BackDrop;
				mDrawingViewerControl.Name = "mDrawingViewerControl";
				mDrawingViewerControl.TransparentBackground = false;
				mDrawingViewerControl.Dock = DockStyle.Fill;

				Controls.Add(mDrawingViewerControl);
				// Moving the Fill-docked viewer to the front of the z-order makes WinForms dock it
				// last, so it takes only the space left by the ribbon, status bar and dock areas.
				Controls.SetChildIndex(mDrawingViewerControl, 0);

				// Sync the UI
				UpdateRibbonStates();

				// Open the drawing that the list selected before the viewer was built
				DrawingListView_ItemSelectionChanged(mDrawingListView, null);
			}
			
			// Hook the background color control
			((PopupColorPickerTool)mToolbarsManager.Tools["BackgroundColor"]).ToolValueChanged += BackgroundColor_ToolValueChanged;
		}

		/// <summary>
		/// UpdateSettings has already saved each change; this save also covers any other settings
		/// changed during the session.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			
			// Save the settings
			Properties.Settings.Default.Save();
		}
		
		#endregion Overriden Methods 
		
		#region Public Methods 
		/// <summary>
		/// Loads a Drawing file and displays it
		/// </summary>
		/// <param name="filename">the filename of the drawing to load</param>
		public void LoadDrawing(string filename)
		{
			// The caption becomes, for example, "Caption [plan.dwg]", using only the file-name
			// part of the path.
			string title = StruCadSystemStrings.DrawingViewerApplicationCaption;
			Text = string.Format("{0} [{1}]", title, Path.GetFileName(filename));
			mDrawingViewerControl.LoadDrawing(filename);
		}

		/// <summary>
		/// Offers a file dialog; on Cancel nothing is loaded and the title is unchanged.
		/// </summary>
		public void LoadDrawing()
		{
			using (OpenFileDialog fd = new OpenFileDialog())
			{
				// Description|pattern pairs joined by '|'; the first pair lists all four
				// extensions separated by semicolons, so it is the filter the dialog starts with.
				fd.Filter = StruCadSystemStrings.AllFilesCaption + " (*.dxf;*.dwg;*.dwf;*.spf)|*.dxf;*.dwg;*.dwf;*.spf|" + StruCadSystemStrings.AutoCADDrawingFormatCaption + " (*.dxf)|*.dxf|" + StruCadSystemStrings.AutoCADDrawingCaption + " (*.dwg)|*.dwg|" + StruCadSystemStrings.AutoCADDesignFormatCaption + " (*.dwf)|*.dwf|" + StruCadSystemStrings.StruCadDrawingFileCaption + " (*.spf)|*.spf";
				if (fd.ShowDialog(this) == DialogResult.OK)
				{
					LoadDrawing(fd.FileName);
				}
			}
		}
		#endregion Public Methods 
		
		#region Private Methods 
		/// <summary>
		/// Updates the state of the QAT and Ribbon controls based on the current viewer 
		/// </summary>
		private void UpdateRibbonStates()
		{
			// Before OnLoad there is no viewer to read from, so the tools keep their designer
			// states.
			if (mDrawingViewerControl != null)
			{
				((StateButtonTool)mToolbarsManager.Tools["Pan"]).Checked = (mDrawingViewerControl.MouseMode == DrawingViewerControl.MouseToolMode.Pan);
				((StateButtonTool)mToolbarsManager.Tools["Zoom"]).Checked = (mDrawingViewerControl.MouseMode == DrawingViewerControl.MouseToolMode.Zoom);
				((StateButtonTool)mToolbarsManager.Tools["PrintColors"]).Checked = mDrawingViewerControl.PrintColor;
				((StateButtonTool)mToolbarsManager.Tools["ShowColors"]).Checked = mDrawingViewerControl.ShowColors;
				((PopupColorPickerTool)mToolbarsManager.Tools["BackgroundColor"]).SelectedColor = mDrawingViewerControl.BackgroundColor;
				// The background colour can only be changed while ShowColors is on.
				mToolbarsManager.Tools["BackgroundColor"].SharedProps.Enabled = mDrawingViewerControl.ShowColors;
			}
		}

		/// <summary>
		/// Reads the ribbon tools rather than the viewer, so it must run after the tool state has
		/// been updated; every call saves the settings at once.
		/// </summary>
		private void UpdateSettings()
		{
			Properties.Settings.Default.BackgroundColour = ((PopupColorPickerTool)mToolbarsManager.Tools["BackgroundColor"]).SelectedColor;
			Properties.Settings.Default.PrintColour = ((StateButtonTool)mToolbarsManager.Tools["PrintColors"]).Checked;
			Properties.Settings.Default.ShowColours = ((StateButtonTool)mToolbarsManager.Tools["ShowColors"]).Checked;
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Filter is the combo's value member and Description its display member; each Filter cell
		/// holds comma-separated patterns that PopulateFileList splits.
		/// </summary>
		private void PopulateBrowserFilterCombo()
		{
			DataTable dt = new DataTable();

			dt.Columns.Add("Filter", typeof(System.String));
			dt.Columns.Add("Description", typeof(System.String));

			DataRow dr = dt.NewRow();
			dr["Filter"] = "*.dwg,*.dwf,*.dxf,*.spf";
			dr["Description"] = StruCadSystemStrings.AllDrawingFilesCaption + " (*.dwg, *.dwf, *.dxf, *.spf)";
			dt.Rows.Add(dr);

			dr = dt.NewRow();
			dr["Filter"] = "*.dwg,*.dwf,*.dxf";
			dr["Description"] = StruCadSystemStrings.AutoCADFilesCaption + " (*.dwg, *.dwf, *.dxf)";
			dt.Rows.Add(dr);

			dr = dt.NewRow();
			dr["Filter"] = "*.dwg";
			dr["Description"] = StruCadSystemStrings.AutoCADDrawingCaption + " (*.dwg)";
			dt.Rows.Add(dr);

			dr = dt.NewRow();
			dr["Filter"] = "*.dxf";
			dr["Description"] = StruCadSystemStrings.AutoCADDXFCaption + " (*.dxf)";
			dt.Rows.Add(dr);

			dr = dt.NewRow();
			dr["Filter"] = "*.dwf";
			dr["Description"] = StruCadSystemStrings.AutoCADDesignFormatCaption + " (*.dwf)";
			dt.Rows.Add(dr);

			dr = dt.NewRow();
			dr["Filter"] = "*.spf";
			dr["Description"] = StruCadSystemStrings.StruCadDrawingCaption + " (*.spf)";
			dt.Rows.Add(dr);

			mDrawingFilterCombo.DataSource = dt;
			// The folder path is still empty at construction, so any list refresh this selection
			// starts finds no directory and does nothing.
			mDrawingFilterCombo.SelectedRow = mDrawingFilterCombo.Rows[0];
		}

		private void PopulateFileList()
		{
            // apply the filter to the selected folder
            string filterSet = mDrawingFilterCombo.Value.ToString();

            // With no valid folder or an empty filter the current list is left as it is, not
            // cleared.
            if (Directory.Exists(mSelectedFolderPath) && filterSet != string.Empty)
			{
				// Split up the string into an Array of filters using comma delimiters 
                string[] filters = filterSet.Split(',');

				// Cleared only once, before the loop, so results from all patterns add up in one
				// list.
				mDrawingListView.Items.Clear();
                foreach (string filter in filters)
                {
                    string[] fileNames = Directory.GetFiles(mSelectedFolderPath, filter);
				foreach (string fileName in fileNames)
				{
                            string text = Path.GetFileName(fileName); 
                            // Key and value are both the bare file name; the selection handler
                            // joins the value back onto the folder path.
                            mDrawingListView.Items.Add(text, text);
						}
				}
				// select the first item by default if the selection is empty
				if (mDrawingListView.Items.Count > 0)
					mDrawingListView.SelectedItems.Add(mDrawingListView.Items[0]);
			}
		}
		#endregion Private Methods 

		#region Event Handling Methods 
		#region ToolbarsManager
		/// <summary>
		/// Keys match the tools built in InitializeComponent; the viewer cases expect OnLoad to
		/// have created the viewer.
		/// </summary>
		private void ToolbarsManager_ToolClick(System.Object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "OpenDrawing":
					LoadDrawing();
					break;

				// Pan and Zoom share the "ViewTool" option set with AllowAllUp off, so exactly one
				// of them stays checked.
				case "Pan":
					mDrawingViewerControl.MouseMode = DrawingViewerControl.MouseToolMode.Pan;
					break;

				case "Zoom":
					mDrawingViewerControl.MouseMode = DrawingViewerControl.MouseToolMode.Zoom;
					break;

				case "ZoomIn":
					mDrawingViewerControl.Zoom(DrawingViewerControl.ZoomType.ZoomIn);
					break;

				case "ZoomOut":
					mDrawingViewerControl.Zoom(DrawingViewerControl.ZoomType.ZoomOut);
					break;

				case "FitView":
					mDrawingViewerControl.Zoom(DrawingViewerControl.ZoomType.ZoomExtents);
					break;

				// The tool has already toggled Checked when the click arrives; the new state is
				// passed to the viewer and then saved.
				case "PrintColors":
					mDrawingViewerControl.PrintColor = ((StateButtonTool)e.Tool).Checked;
					UpdateSettings();
					break;

				case "QuickPrint":
					mDrawingViewerControl.QuickPrint();
					break;

				case "Print":
					mDrawingViewerControl.Print();
					break;

				case "ShowColors":
					mDrawingViewerControl.ShowColors = ((StateButtonTool)e.Tool).Checked;
					// Refreshes the tools so the background colour picker is enabled or disabled
					// to match ShowColors.
					UpdateRibbonStates();
					UpdateSettings();
					break;

				case "BrowserPanel":
					if (((StateButtonTool)e.Tool).Checked)
					{
						// Shows or closes the dock pane that hosts mBrowserPanel, rather than the
						// panel itself.
						mDockManager.PaneFromControl(mBrowserPanel).Show();
					}
					else
					{
						mDockManager.PaneFromControl(mBrowserPanel).Close();
					}
					break;

				// Colour changes are handled by BackgroundColor_ToolValueChanged, which OnLoad
				// hooks up.
				case "BackgroundColor":
					// Process done is attached to the control event
					break;

				case "SelectBrowserFolder":
					using (FolderBrowserDialog fbd = new FolderBrowserDialog())
					{
						// The dialog opens at the current folder when one is set.
						if (Directory.Exists(SelectedFolderPath))
							fbd.SelectedPath = SelectedFolderPath;

						if (fbd.ShowDialog(this) == DialogResult.OK)
						{
							// Choosing the folder already shown changes nothing, because the
							// setter ignores an unchanged path.
							SelectedFolderPath = fbd.SelectedPath;
						}
					}
					break;
			}
		}
		
		/// <summary>
		/// Fires when a colour is picked; the choice is applied to the viewer and then saved.
		/// </summary>
		private void BackgroundColor_ToolValueChanged(object sender, ToolEventArgs e)
		{
			mDrawingViewerControl.BackgroundColor = ((PopupColorPickerTool)e.Tool).SelectedColor;
			UpdateSettings();
		}
		#endregion
		
		#region Colour Management
		/// <summary>
		/// Default is treated as Blue; any other scheme leaves the unpinned tab area colour
		/// unchanged.
		/// </summary>
		private void Office2007ColorTable_ColorSchemeChanged(object sender, EventArgs e)
		{
			switch (Office2007ColorTable.ColorScheme)
			{
				case Office2007ColorScheme.Default:
				case Office2007ColorScheme.Blue:
					mDockManager.UnpinnedTabAreaAppearance.BackColor = Constants.UserInterface.DefaultBlueFooterColour;
					break;

				case Office2007ColorScheme.Black:
					mDockManager.UnpinnedTabAreaAppearance.BackColor = Constants.UserInterface.DefaultBlackFooterColour;
					break;

				case Office2007ColorScheme.Silver:
					mDockManager.UnpinnedTabAreaAppearance.BackColor = Constants.UserInterface.DefaultSilverFooterColour;
					break;
			}
		}
		#endregion
		#region Browsing
		#region Drawing list view
		/// <summary>
		/// OnLoad calls this with null event arguments, which the handler never reads.
		/// </summary>
		private void DrawingListView_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
		{
			// A selection made before OnLoad builds the viewer is opened by OnLoad.
			if (mDrawingViewerControl != null && mDrawingListView.SelectedItems.Count > 0)
			{
				string fileName = Path.Combine(this.SelectedFolderPath, mDrawingListView.SelectedItems[0].Value.ToString());
				// A listed file that has since been removed is skipped without a message.
				if (File.Exists(fileName))
				{
					LoadDrawing(fileName);
				}
			}
		}
		#endregion 

		#region Filter combo
		/// <summary>
		/// Refilters the current folder; with no folder chosen PopulateFileList does nothing.
		/// </summary>
		private void DrawingFilterCombo_ValueChanged(object sender, EventArgs e)
		{
			// Repopulate the file list for the specified folder path by filtering to use only the selected filter
			PopulateFileList();		
		}
		#endregion
		#endregion Browsing
		#endregion Event Handling Methods
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer-created components, including the dock manager, only on an
			// explicit dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The static colour scheme event no longer holds the form
			Infragistics.Win.Office2007ColorTable.ColorSchemeChanged -= new EventHandler(Office2007ColorTable_ColorSchemeChanged);
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			OptionSet viewTools = new OptionSet("ViewTool");
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DrawingViewerForm));
			ButtonTool buttonTool2 = new ButtonTool("OpenDrawing");
			ButtonTool buttonTool11 = new ButtonTool("Print");
			ButtonTool buttonTool12 = new ButtonTool("QuickPrint");
			RibbonTab ribbonTab2 = new RibbonTab("Drawing");
			RibbonGroup ribbonGroup1 = new RibbonGroup("ViewTools");
			StateButtonTool stateButtonTool1 = new StateButtonTool("Pan", "ViewTool");
			StateButtonTool stateButtonTool2 = new StateButtonTool("Zoom", "ViewTool");
			ButtonTool buttonTool15 = new ButtonTool("FitView");
			ButtonTool buttonTool16 = new ButtonTool("ZoomIn");
			ButtonTool buttonTool17 = new ButtonTool("ZoomOut");
			RibbonGroup ribbonGroup2 = new RibbonGroup("Colors");
			StateButtonTool stateButtonTool9 = new StateButtonTool("ShowColors", "");
			PopupColorPickerTool popupColorPickerTool1 = new PopupColorPickerTool("BackgroundColor");
			RibbonGroup ribbonGroup3 = new RibbonGroup("PrintOptions");
			StateButtonTool stateButtonTool5 = new StateButtonTool("PrintColors", "");
			RibbonGroup ribbonGroup4 = new RibbonGroup("DrawingBrowser");
			StateButtonTool stateButtonTool11 = new StateButtonTool("BrowserPanel", "");
			ButtonTool buttonTool3 = new ButtonTool("SelectBrowserFolder");
			ButtonTool buttonTool = new ButtonTool("OpenDrawing");
			ButtonTool buttonTool4 = new ButtonTool("Print");
			ButtonTool buttonTool5 = new ButtonTool("QuickPrint");
			StateButtonTool stateButtonTool3 = new StateButtonTool("Pan", "ViewTool");
			Appearance appearance1 = new Appearance();
			Appearance appearance2 = new Appearance();
			StateButtonTool stateButtonTool4 = new StateButtonTool("Zoom", "ViewTool");
			Appearance appearance3 = new Appearance();
			Appearance appearance4 = new Appearance();
			ButtonTool buttonTool6 = new ButtonTool("ZoomIn");
			Appearance appearance5 = new Appearance();
			Appearance appearance6 = new Appearance();
			ButtonTool buttonTool7 = new ButtonTool("ZoomOut");
			Appearance appearance7 = new Appearance();
			Appearance appearance8 = new Appearance();
			ButtonTool buttonTool8 = new ButtonTool("FitView");
			Appearance appearance9 = new Appearance();
			Appearance appearance10 = new Appearance();
			PopupColorPickerTool popupColorPickerTool2 = new PopupColorPickerTool("BackgroundColor");
			Appearance appearance11 = new Appearance();
			Appearance appearance12 = new Appearance();
			StateButtonTool stateButtonTool6 = new StateButtonTool("PrintColors", "");
			Appearance appearance13 = new Appearance();
			Appearance appearance14 = new Appearance();
			ButtonTool buttonTool9 = new ButtonTool("QuickPrint");
			Appearance appearance15 = new Appearance();
			Appearance appearance16 = new Appearance();
			ButtonTool buttonTool10 = new ButtonTool("Print");
			Appearance appearance17 = new Appearance();
			Appearance appearance18 = new Appearance();
			FontListTool fontListTool2 = new FontListTool("FontName");
			StateButtonTool stateButtonTool10 = new StateButtonTool("ShowColors", "");
			Appearance appearance19 = new Appearance();
			Appearance appearance20 = new Appearance();
			StateButtonTool stateButtonTool12 = new StateButtonTool("BrowserPanel", "");
			Appearance appearance21 = new Appearance();
			Appearance appearance22 = new Appearance();
			ButtonTool buttonTool13 = new ButtonTool("SelectBrowserFolder");
			Appearance appearance23 = new Appearance();
			Appearance appearance24 = new Appearance();
			ButtonTool buttonTool14 = new ButtonTool("OpenDrawing");
			Appearance appearance25 = new Appearance();
			Appearance appearance26 = new Appearance();
			Appearance appearance27 = new Appearance();
			UltraGridBand ultraGridBand1 = new UltraGridBand("Band", -1);
			UltraGridColumn ultraGridColumn1 = new UltraGridColumn("Filter");
			UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Description");
			Appearance appearance28 = new Appearance();
			Appearance appearance29 = new Appearance();
			Appearance appearance30 = new Appearance();
			Appearance appearance31 = new Appearance();
			Appearance appearance32 = new Appearance();
			Appearance appearance33 = new Appearance();
			Appearance appearance34 = new Appearance();
			Appearance appearance35 = new Appearance();
			Appearance appearance36 = new Appearance();
			Appearance appearance37 = new Appearance();
			Appearance appearance38 = new Appearance();
			DockAreaPane dockAreaPane1 = new DockAreaPane(DockedLocation.DockedLeft, new Guid("7b2d99b6-7d72-4977-bab2-a355e5725781"));
			DockableControlPane dockableControlPane1 = new DockableControlPane(new Guid("b5ef1380-f569-4154-8823-bc2ff22b88f0"), new Guid("00000000-0000-0000-0000-000000000000"), -1, new Guid("7b2d99b6-7d72-4977-bab2-a355e5725781"), -1);

			this.mBrowserPanel = new Panel();
			this.mDrawingListView = new ACUltraListView();
			this.mDrawingFilterCombo = new ACUltraCombo();
			this.mDockManager = new UltraDockManager(components);
			this._BaseRibbonFormUnpinnedTabAreaLeft = new UnpinnedTabArea();
			this._BaseRibbonFormUnpinnedTabAreaRight = new UnpinnedTabArea();
			this._BaseRibbonFormUnpinnedTabAreaTop = new UnpinnedTabArea();
			this._BaseRibbonFormUnpinnedTabAreaBottom = new UnpinnedTabArea();
			this._BaseRibbonFormAutoHideControl = new AutoHideControl();
			this.windowDockingArea1 = new WindowDockingArea();
			this.dockableWindow1 = new DockableWindow();
			this.mToolbarsManager.BeginInit();
			this.mStatusBar.BeginInit();
			this.mBrowserPanel.SuspendLayout();
			this.mDrawingListView.BeginInit();
			this.mDrawingFilterCombo.BeginInit();
			this.mDockManager.BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mToolbarsManager
			// 
			this.mToolbarsManager.MenuSettings.ForceSerialization = true;
			viewTools.AllowAllUp = false;
			mToolbarsManager.OptionSets.Add(viewTools);
			resources.ApplyResources(buttonTool11.SharedProps, "buttonTool11.SharedProps");
			buttonTool11.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool12.SharedProps, "buttonTool12.SharedProps");
			buttonTool12.ForceApplyResources = "SharedProps";
			this.mToolbarsManager.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new ToolBase[] {
            buttonTool2,
            buttonTool11,
            buttonTool12});
			this.mToolbarsManager.Ribbon.ApplicationMenuButtonImage = ((System.Drawing.Image)(resources.GetObject("mToolbarsManager.Ribbon.ApplicationMenuButtonImage")));
			resources.ApplyResources(ribbonTab2, "ribbonTab1");
			resources.ApplyResources(ribbonGroup1, "ribbonGroup1");
			ribbonGroup1.LayoutAlignment = RibbonGroupLayoutAlignment.UseAppearancePreference;
			resources.ApplyResources(stateButtonTool1.SharedProps, "stateButtonTool1.SharedProps");
			stateButtonTool1.ForceApplyResources = "SharedProps";
			resources.ApplyResources(stateButtonTool2.SharedProps, "stateButtonTool2.SharedProps");
			stateButtonTool2.ForceApplyResources = "SharedProps";
			buttonTool15.InstanceProps.IsFirstInGroup = true;
			resources.ApplyResources(buttonTool15.SharedProps, "buttonTool15.SharedProps");
			buttonTool15.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool16.SharedProps, "buttonTool16.SharedProps");
			buttonTool16.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool17.SharedProps, "buttonTool17.SharedProps");
			buttonTool17.ForceApplyResources = "SharedProps";
			ribbonGroup1.Tools.AddRange(new ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            buttonTool15,
            buttonTool16,
            buttonTool17});
			resources.ApplyResources(ribbonGroup2, "ribbonGroup2");
			ribbonGroup2.LayoutAlignment = RibbonGroupLayoutAlignment.UseAppearancePreference;
			stateButtonTool9.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			resources.ApplyResources(stateButtonTool9.SharedProps, "stateButtonTool9.SharedProps");
			stateButtonTool9.ForceApplyResources = "SharedProps";
			popupColorPickerTool1.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			resources.ApplyResources(popupColorPickerTool1.SharedProps, "popupColorPickerTool1.SharedProps");
			popupColorPickerTool1.ForceApplyResources = "SharedProps";
			ribbonGroup2.Tools.AddRange(new ToolBase[] {
            stateButtonTool9,
            popupColorPickerTool1});
			resources.ApplyResources(ribbonGroup3, "ribbonGroup3");
			ribbonGroup3.LayoutAlignment = RibbonGroupLayoutAlignment.UseAppearancePreference;
			stateButtonTool5.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			resources.ApplyResources(stateButtonTool5.SharedProps, "stateButtonTool5.SharedProps");
			stateButtonTool5.ForceApplyResources = "SharedProps";
			ribbonGroup3.Tools.AddRange(new ToolBase[] {
            stateButtonTool5});
			resources.ApplyResources(ribbonGroup4, "ribbonGroup4");
			ribbonGroup4.LayoutAlignment = RibbonGroupLayoutAlignment.UseAppearancePreference;
			ribbonGroup4.PreferredToolSize = RibbonToolSize.Large;
			stateButtonTool11.Checked = true;
			stateButtonTool11.InstanceProps.PreferredSizeOnRibbon = RibbonToolSize.Large;
			resources.ApplyResources(stateButtonTool11.SharedProps, "stateButtonTool11.SharedProps");
			stateButtonTool11.ForceApplyResources = "SharedProps";
			buttonTool3.InstanceProps.IsFirstInGroup = true;
			resources.ApplyResources(buttonTool3.SharedProps, "buttonTool3.SharedProps");
			buttonTool3.ForceApplyResources = "SharedProps";
			ribbonGroup4.Tools.AddRange(new ToolBase[] {
            stateButtonTool11,
            buttonTool3});
			ribbonTab2.Groups.AddRange(new RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4});
			this.mToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new RibbonTab[] {
            ribbonTab2});
			this.mToolbarsManager.Ribbon.QuickAccessToolbar.NonInheritedTools.AddRange(new ToolBase[] {
            buttonTool,
            buttonTool4,
            buttonTool5});
			this.mToolbarsManager.Ribbon.Visible = true;
			this.mToolbarsManager.ToolbarSettings.ForceSerialization = true;
			stateButtonTool3.OptionSetKey = "ViewTool";
			appearance1.Image = Properties.Resources.pan24;
			stateButtonTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
			appearance2.Image = Properties.Resources.pan16;
			stateButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			resources.ApplyResources(stateButtonTool3.SharedPropsInternal, "stateButtonTool3.SharedPropsInternal");
			resources.ApplyResources(stateButtonTool3.SharedProps, "stateButtonTool3.SharedProps");
			stateButtonTool3.ForceApplyResources = "SharedProps|SharedPropsInternal";
			stateButtonTool4.OptionSetKey = "ViewTool";
			appearance3.Image = Properties.Resources.windowIn24;
			stateButtonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
			appearance4.Image = Properties.Resources.windowIn16;
			stateButtonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			resources.ApplyResources(stateButtonTool4.SharedPropsInternal, "stateButtonTool4.SharedPropsInternal");
			resources.ApplyResources(stateButtonTool4.SharedProps, "stateButtonTool4.SharedProps");
			stateButtonTool4.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance5.Image = Properties.Resources.zi24;
			buttonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
			appearance6.Image = Properties.Resources.zi16;
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			resources.ApplyResources(buttonTool6.SharedPropsInternal, "buttonTool4.SharedPropsInternal");
			resources.ApplyResources(buttonTool6.SharedProps, "buttonTool4.SharedProps");
			buttonTool6.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance7.Image = Properties.Resources.zo24;
			buttonTool7.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
			appearance8.Image = Properties.Resources.zo16;
			buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
			resources.ApplyResources(buttonTool7.SharedPropsInternal, "buttonTool5.SharedPropsInternal");
			resources.ApplyResources(buttonTool7.SharedProps, "buttonTool5.SharedProps");
			buttonTool7.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance9.Image = Properties.Resources.fit24;
			buttonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
			appearance10.Image = Properties.Resources.fit16;
			buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
			resources.ApplyResources(buttonTool8.SharedPropsInternal, "buttonTool6.SharedPropsInternal");
			resources.ApplyResources(buttonTool8.SharedProps, "buttonTool6.SharedProps");
			buttonTool8.ForceApplyResources = "SharedProps|SharedPropsInternal";
			popupColorPickerTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			appearance11.Image = ((System.Drawing.Image)(resources.GetObject("appearance11.Image")));
			popupColorPickerTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
			appearance12.Image = ((System.Drawing.Image)(resources.GetObject("appearance12.Image")));
			popupColorPickerTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
			resources.ApplyResources(popupColorPickerTool2.SharedPropsInternal, "popupColorPickerTool2.SharedPropsInternal");
			resources.ApplyResources(popupColorPickerTool2.SharedProps, "popupColorPickerTool2.SharedProps");
			popupColorPickerTool2.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance13.Image = Properties.Resources.printColor24;
			stateButtonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
			appearance14.Image = Properties.Resources.printColor16;
			stateButtonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
			resources.ApplyResources(stateButtonTool6.SharedPropsInternal, "stateButtonTool8.SharedPropsInternal");
			resources.ApplyResources(stateButtonTool6.SharedProps, "stateButtonTool8.SharedProps");
			stateButtonTool6.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance15.Image = Properties.Resources.printerOk24;
			buttonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
			appearance16.Image = Properties.Resources.printerOk16;
			buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
			resources.ApplyResources(buttonTool9.SharedPropsInternal, "buttonTool8.SharedPropsInternal");
			resources.ApplyResources(buttonTool9.SharedProps, "buttonTool8.SharedProps");
			buttonTool9.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance17.Image = Properties.Resources.print24;
			buttonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
			appearance18.Image = Properties.Resources.print16;
			buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
			resources.ApplyResources(buttonTool10.SharedPropsInternal, "buttonTool10.SharedPropsInternal");
			resources.ApplyResources(buttonTool10.SharedProps, "buttonTool10.SharedProps");
			buttonTool10.ForceApplyResources = "SharedProps|SharedPropsInternal";
			resources.ApplyResources(fontListTool2.SharedPropsInternal, "fontListTool2.SharedPropsInternal");
			resources.ApplyResources(fontListTool2.SharedProps, "fontListTool2.SharedProps");
			fontListTool2.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance19.Image = ((System.Drawing.Image)(resources.GetObject("appearance19.Image")));
			stateButtonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
			appearance20.Image = ((System.Drawing.Image)(resources.GetObject("appearance20.Image")));
			stateButtonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
			resources.ApplyResources(stateButtonTool10.SharedPropsInternal, "stateButtonTool10.SharedPropsInternal");
			resources.ApplyResources(stateButtonTool10.SharedProps, "stateButtonTool10.SharedProps");
			stateButtonTool10.ForceApplyResources = "SharedProps|SharedPropsInternal";
			stateButtonTool12.Checked = true;
			appearance21.Image = ((System.Drawing.Image)(resources.GetObject("appearance21.Image")));
			stateButtonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
			appearance22.Image = ((System.Drawing.Image)(resources.GetObject("appearance22.Image")));
			stateButtonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
			resources.ApplyResources(stateButtonTool12.SharedPropsInternal, "stateButtonTool12.SharedPropsInternal");
			resources.ApplyResources(stateButtonTool12.SharedProps, "stateButtonTool12.SharedProps");
			stateButtonTool12.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance23.Image = ((System.Drawing.Image)(resources.GetObject("appearance23.Image")));
			buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
			appearance24.Image = ((System.Drawing.Image)(resources.GetObject("appearance24.Image")));
			buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
			resources.ApplyResources(buttonTool13.SharedPropsInternal, "buttonTool7.SharedPropsInternal");
			resources.ApplyResources(buttonTool13.SharedProps, "buttonTool7.SharedProps");
			buttonTool13.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance25.Image = ((System.Drawing.Image)(resources.GetObject("appearance25.Image")));
			buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
			appearance26.Image = ((System.Drawing.Image)(resources.GetObject("appearance26.Image")));
			buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
			resources.ApplyResources(buttonTool14.SharedPropsInternal, "buttonTool18.SharedPropsInternal");
			buttonTool14.ForceApplyResources = "SharedPropsInternal";
			this.mToolbarsManager.Tools.AddRange(new ToolBase[] {
            stateButtonTool3,
            stateButtonTool4,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            popupColorPickerTool2,
            stateButtonTool6,
            buttonTool9,
            buttonTool10,
            fontListTool2,
            stateButtonTool10,
            stateButtonTool12,
            buttonTool13,
            buttonTool14});
			this.mToolbarsManager.ToolClick += new ToolClickEventHandler(this.ToolbarsManager_ToolClick);
			this._BaseForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
			resources.ApplyResources(this._BaseForm_Toolbars_Dock_Area_Left, "_BaseForm_Toolbars_Dock_Area_Left");
			resources.ApplyResources(this._BaseForm_Toolbars_Dock_Area_Right, "_BaseForm_Toolbars_Dock_Area_Right");
			resources.ApplyResources(this._BaseForm_Toolbars_Dock_Area_Top, "_BaseForm_Toolbars_Dock_Area_Top");
			this._BaseForm_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 0;
			resources.ApplyResources(this._BaseForm_Toolbars_Dock_Area_Bottom, "_BaseForm_Toolbars_Dock_Area_Bottom");
			resources.ApplyResources(this.mStatusBar, "mStatusBar");
			// 
			// mBrowserPanel
			// 
			this.mBrowserPanel.Controls.Add(this.mDrawingListView);
			this.mBrowserPanel.Controls.Add(this.mDrawingFilterCombo);
			resources.ApplyResources(this.mBrowserPanel, "mBrowserPanel");
			this.mBrowserPanel.Name = "mBrowserPanel";
			// 
			// mDrawingListView
			// 
			resources.ApplyResources(this.mDrawingListView, "mDrawingListView");
			this.mDrawingListView.GroupHeadersVisible = DefaultableBoolean.False;
			this.mDrawingListView.ItemSettings.AllowEdit = DefaultableBoolean.False;
			this.mDrawingListView.ItemSettings.DefaultImage = ((System.Drawing.Image)(resources.GetObject("mDrawingListView.ItemSettings.DefaultImage")));
			this.mDrawingListView.ItemSettings.SelectionType = SelectionType.Single;
			this.mDrawingListView.Name = "mDrawingListView";
			this.mDrawingListView.ScrollBarLook.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
			this.mDrawingListView.View = UltraListViewStyle.Details;
			this.mDrawingListView.ViewSettingsList.MultiColumn = false;
			this.mDrawingListView.ItemSelectionChanged += new ItemSelectionChangedEventHandler(this.DrawingListView_ItemSelectionChanged);
			// 
			// mDrawingFilterCombo
			// 
			this.mDrawingFilterCombo.BindingColumnName = "";
			this.mDrawingFilterCombo.BorderStyle = UIElementBorderStyle.None;
			appearance27.BackColor = SystemColors.Window;
			appearance27.BorderColor = SystemColors.InactiveCaption;
			this.mDrawingFilterCombo.DisplayLayout.Appearance = appearance27;
			this.mDrawingFilterCombo.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.Width = 104;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 208;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
			this.mDrawingFilterCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mDrawingFilterCombo.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			this.mDrawingFilterCombo.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			appearance28.BackColor = SystemColors.ActiveBorder;
			appearance28.BackColor2 = SystemColors.ControlDark;
			appearance28.BackGradientStyle = GradientStyle.Vertical;
			appearance28.BorderColor = SystemColors.Window;
			this.mDrawingFilterCombo.DisplayLayout.GroupByBox.Appearance = appearance28;
			appearance29.ForeColor = SystemColors.GrayText;
			this.mDrawingFilterCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
			this.mDrawingFilterCombo.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance30.BackColor = SystemColors.ControlLightLight;
			appearance30.BackColor2 = SystemColors.Control;
			appearance30.BackGradientStyle = GradientStyle.Horizontal;
			appearance30.ForeColor = SystemColors.GrayText;
			this.mDrawingFilterCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
			this.mDrawingFilterCombo.DisplayLayout.MaxColScrollRegions = 1;
			this.mDrawingFilterCombo.DisplayLayout.MaxRowScrollRegions = 1;
			appearance31.BackColor = SystemColors.Window;
			appearance31.ForeColor = SystemColors.ControlText;
			this.mDrawingFilterCombo.DisplayLayout.Override.ActiveCellAppearance = appearance31;
			appearance32.BackColor = SystemColors.Highlight;
			appearance32.ForeColor = SystemColors.HighlightText;
			this.mDrawingFilterCombo.DisplayLayout.Override.ActiveRowAppearance = appearance32;
			this.mDrawingFilterCombo.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			this.mDrawingFilterCombo.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance33.BackColor = SystemColors.Window;
			this.mDrawingFilterCombo.DisplayLayout.Override.CardAreaAppearance = appearance33;
			appearance34.BorderColor = Color.Silver;
			appearance34.TextTrimming = TextTrimming.EllipsisCharacter;
			this.mDrawingFilterCombo.DisplayLayout.Override.CellAppearance = appearance34;
			this.mDrawingFilterCombo.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			this.mDrawingFilterCombo.DisplayLayout.Override.CellPadding = 0;
			appearance35.BackColor = SystemColors.Control;
			appearance35.BackColor2 = SystemColors.ControlDark;
			appearance35.BackGradientAlignment = GradientAlignment.Element;
			appearance35.BackGradientStyle = GradientStyle.Horizontal;
			appearance35.BorderColor = SystemColors.Window;
			this.mDrawingFilterCombo.DisplayLayout.Override.GroupByRowAppearance = appearance35;
			resources.ApplyResources(appearance36, "appearance36");
			this.mDrawingFilterCombo.DisplayLayout.Override.HeaderAppearance = appearance36;
			this.mDrawingFilterCombo.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.mDrawingFilterCombo.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
			appearance37.BackColor = SystemColors.Window;
			appearance37.BorderColor = Color.Silver;
			this.mDrawingFilterCombo.DisplayLayout.Override.RowAppearance = appearance37;
			this.mDrawingFilterCombo.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			appearance38.BackColor = SystemColors.ControlLight;
			this.mDrawingFilterCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
			this.mDrawingFilterCombo.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			this.mDrawingFilterCombo.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			this.mDrawingFilterCombo.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
			this.mDrawingFilterCombo.DisplayMember = "Description";
			this.mDrawingFilterCombo.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			resources.ApplyResources(this.mDrawingFilterCombo, "mDrawingFilterCombo");
			this.mDrawingFilterCombo.DropDownStyle = UltraComboStyle.DropDownList;
			this.mDrawingFilterCombo.DropFullWidth = false;
			this.mDrawingFilterCombo.Name = "mDrawingFilterCombo";
			this.mDrawingFilterCombo.ShowColumnBrowser = false;
			this.mDrawingFilterCombo.ValueMember = "Filter";
			this.mDrawingFilterCombo.ValueChanged += new EventHandler(this.DrawingFilterCombo_ValueChanged);
			// 
			// mDockManager
			// 
			this.mDockManager.AnimationEnabled = false;
			this.mDockManager.BorderStyleUnpinnedTabArea = UIElementBorderStyle.System3DEmboss;
			this.mDockManager.CaptionButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
			this.mDockManager.CaptionStyle = CaptionStyle.Office2007;
			this.mDockManager.CompressUnpinnedTabs = false;
			dockableControlPane1.Control = this.mBrowserPanel;
			dockableControlPane1.MinimumSize = new System.Drawing.Size(250, 0);
			dockableControlPane1.OriginalControlBounds = new Rectangle(39, 229, 200, 100);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockAreaPane1.Panes.AddRange(new DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(210, 583);
			this.mDockManager.DockAreas.AddRange(new DockAreaPane[] {
            dockAreaPane1});
			this.mDockManager.DragIndicatorStyle = DragIndicatorStyle.Arrow;
			this.mDockManager.DragWindowStyle = DragWindowStyle.Transparent;
			this.mDockManager.HostControl = this;
			this.mDockManager.ShowMenuButton = DefaultableBoolean.True;
			this.mDockManager.UnpinnedTabStyle = TabStyle.VisualStudio2005;
			this.mDockManager.WindowStyle = WindowStyle.VisualStudio2005;
			// 
			// _BaseRibbonFormUnpinnedTabAreaLeft
			// 
			resources.ApplyResources(this._BaseRibbonFormUnpinnedTabAreaLeft, "_BaseRibbonFormUnpinnedTabAreaLeft");
			this._BaseRibbonFormUnpinnedTabAreaLeft.Name = "_BaseRibbonFormUnpinnedTabAreaLeft";
			this._BaseRibbonFormUnpinnedTabAreaLeft.Owner = this.mDockManager;
			// 
			// _BaseRibbonFormUnpinnedTabAreaRight
			// 
			resources.ApplyResources(this._BaseRibbonFormUnpinnedTabAreaRight, "_BaseRibbonFormUnpinnedTabAreaRight");
			this._BaseRibbonFormUnpinnedTabAreaRight.Name = "_BaseRibbonFormUnpinnedTabAreaRight";
			this._BaseRibbonFormUnpinnedTabAreaRight.Owner = this.mDockManager;
			// 
			// _BaseRibbonFormUnpinnedTabAreaTop
			// 
			resources.ApplyResources(this._BaseRibbonFormUnpinnedTabAreaTop, "_BaseRibbonFormUnpinnedTabAreaTop");
			this._BaseRibbonFormUnpinnedTabAreaTop.Name = "_BaseRibbonFormUnpinnedTabAreaTop";
			this._BaseRibbonFormUnpinnedTabAreaTop.Owner = this.mDockManager;
			// 
			// _BaseRibbonFormUnpinnedTabAreaBottom
			// 
			resources.ApplyResources(this._BaseRibbonFormUnpinnedTabAreaBottom, "_BaseRibbonFormUnpinnedTabAreaBottom");
			this._BaseRibbonFormUnpinnedTabAreaBottom.Name = "_BaseRibbonFormUnpinnedTabAreaBottom";
			this._BaseRibbonFormUnpinnedTabAreaBottom.Owner = this.mDockManager;
			// 
			// _BaseRibbonFormAutoHideControl
			// 
			resources.ApplyResources(this._BaseRibbonFormAutoHideControl, "_BaseRibbonFormAutoHideControl");
			this._BaseRibbonFormAutoHideControl.Name = "_BaseRibbonFormAutoHideControl";
			this._BaseRibbonFormAutoHideControl.Owner = this.mDockManager;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			resources.ApplyResources(this.windowDockingArea1, "windowDockingArea1");
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.mDockManager;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.mBrowserPanel);
			resources.ApplyResources(this.dockableWindow1, "dockableWindow1");
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.mDockManager;
			// 
			// DrawingViewerForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this._BaseRibbonFormAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._BaseRibbonFormUnpinnedTabAreaTop);
			this.Controls.Add(this._BaseRibbonFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._BaseRibbonFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._BaseRibbonFormUnpinnedTabAreaRight);
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.Name = "DrawingViewerForm";
			this.ShowInTaskbar = true;
			this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Top, 0);
			this.Controls.SetChildIndex(this.mStatusBar, 0);
			this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Bottom, 0);
			this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Right, 0);
			this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Left, 0);
			this.Controls.SetChildIndex(this._BaseRibbonFormUnpinnedTabAreaRight, 0);
			this.Controls.SetChildIndex(this._BaseRibbonFormUnpinnedTabAreaLeft, 0);
			this.Controls.SetChildIndex(this._BaseRibbonFormUnpinnedTabAreaBottom, 0);
			this.Controls.SetChildIndex(this._BaseRibbonFormUnpinnedTabAreaTop, 0);
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			this.Controls.SetChildIndex(this._BaseRibbonFormAutoHideControl, 0);
            this.mToolbarsManager.EndInit();
			this.mStatusBar.EndInit();
			this.mBrowserPanel.ResumeLayout(false);
			this.mBrowserPanel.PerformLayout();
			this.mDrawingListView.EndInit();
			this.mDrawingFilterCombo.EndInit();
			this.mDockManager.EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
