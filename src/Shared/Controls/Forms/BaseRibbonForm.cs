/*
 * Gives derived forms a ribbon toolbars manager, four edge toolbar dock areas and a status bar,
 * all made and added in the constructor. The toolbars manager is owned by a private components
 * container, which Dispose releases before the base form disposes its child controls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

namespace TALLENEX.Shared.Controls.Forms
{
	/// <summary>
	/// A form with a ribbon toolbars manager docked within it, the four toolbar dock areas and a
	/// status bar at the bottom.
	/// </summary>
	public class BaseRibbonForm : Form
	{
		private IContainer mComponents = new Container();
		protected UltraToolbarsManager mToolbarsManager;
		protected UltraStatusBar mStatusBar;
		protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Left;
		protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Right;
		protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Top;
		protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Bottom;

		/// <summary>
		/// The caption of the ribbon's context tab.
		/// </summary>
		protected string mContextTabCaption;

		public BaseRibbonForm()
		{
			mToolbarsManager = new UltraToolbarsManager(mComponents);
			mToolbarsManager.DockWithinContainer = this;
			mStatusBar = new UltraStatusBar();
			mStatusBar.Dock = DockStyle.Bottom;
			_BaseForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			_BaseForm_Toolbars_Dock_Area_Left.Dock = DockStyle.Left;
			_BaseForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			_BaseForm_Toolbars_Dock_Area_Right.Dock = DockStyle.Right;
			_BaseForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			_BaseForm_Toolbars_Dock_Area_Top.Dock = DockStyle.Top;
			_BaseForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			_BaseForm_Toolbars_Dock_Area_Bottom.Dock = DockStyle.Bottom;
			// WinForms lays out docked controls from the last added to the first, so the four dock
			// areas take the form's edges first and the status bar, added first, docks at the
			// bottom of the space they leave, above the bottom area and between the left and right
			// ones.
			Controls.Add(mStatusBar);
			Controls.Add(_BaseForm_Toolbars_Dock_Area_Left);
			Controls.Add(_BaseForm_Toolbars_Dock_Area_Right);
			Controls.Add(_BaseForm_Toolbars_Dock_Area_Top);
			Controls.Add(_BaseForm_Toolbars_Dock_Area_Bottom);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				mComponents.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
