// Stand-in for the Infragistics Windows Forms suite: the dock manager, its panes and the controls of
// its docking areas.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        Floating,
        DockedLeft,
        DockedRight,
        DockedTop,
        DockedBottom
    }

    public enum CaptionStyle
    {
        Default,
        Office2007
    }

    public enum DragIndicatorStyle
    {
        Default,
        Arrow
    }

    public enum DragWindowStyle
    {
        Default,
        Transparent
    }

    public enum WindowStyle
    {
        Default,
        VisualStudio2005
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The docked location and id are dropped in this stub, unlike Infragistics, where the pane
        /// keeps its docked location.
        /// </summary>
        public DockAreaPane(DockedLocation dockedLocation, Guid id)
        {
            Panes = new List<DockablePaneBase>();
        }

        public List<DockablePaneBase> Panes { get; private set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// All five arguments are ignored in this stub, so the pane records no parents or
        /// positions, unlike Infragistics, which places the pane by them.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }

        public Size MinimumSize { get; set; }

        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>
        /// Shows the docking area that holds the pane's control.
        /// </summary>
        public void Show()
        {
            DockingArea.Visible = true;
        }

        /// <summary>
        /// Hides the docking area that holds the pane's control.
        /// </summary>
        public void Close()
        {
            DockingArea.Visible = false;
        }

        /// <summary>
        /// Show and Close in this stub toggle the whole WindowDockingArea above the control, unlike
        /// Infragistics, which shows or closes just the pane; the loop has no null check, so a pane
        /// with no control, or a control with no such ancestor, throws NullReferenceException.
        /// </summary>
        private Control DockingArea
        {
            get
            {
                Control area = Control;
                while (!(area is WindowDockingArea))
                {
                    area = area.Parent;
                }
                return area;
            }
        }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container)
        {
            container.Add(this);
            DockAreas = new List<DockAreaPane>();
            UnpinnedTabAreaAppearance = new Appearance();
        }

        public List<DockAreaPane> DockAreas { get; private set; }

        /// <summary>
        /// Its BackColor colours the unpinned tab areas.
        /// </summary>
        public Appearance UnpinnedTabAreaAppearance { get; private set; }

        public Control HostControl { get; set; }

        public bool AnimationEnabled { get; set; }

        public UIElementBorderStyle BorderStyleUnpinnedTabArea { get; set; }

        public UIElementButtonStyle CaptionButtonStyle { get; set; }

        public CaptionStyle CaptionStyle { get; set; }

        public bool CompressUnpinnedTabs { get; set; }

        public DragIndicatorStyle DragIndicatorStyle { get; set; }

        public DragWindowStyle DragWindowStyle { get; set; }

        public DefaultableBoolean ShowMenuButton { get; set; }

        public Infragistics.Win.UltraWinTabs.TabStyle UnpinnedTabStyle { get; set; }

        public WindowStyle WindowStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The pane that holds the control.
        /// </summary>
        public DockableControlPane PaneFromControl(Control control)
        {
            foreach (DockAreaPane area in DockAreas)
            {
                foreach (DockableControlPane pane in area.Panes.OfType<DockableControlPane>())
                {
                    if (pane.Control == control)
                    {
                        return pane;
                    }
                }
            }
            return null;
        }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }

        /// <summary>
        /// The colour of the owner's unpinned tab area appearance, where it has one.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                Color color = Owner == null ? Color.Empty : Owner.UnpinnedTabAreaAppearance.BackColor;
                return color.IsEmpty ? base.BackColor : color;
            }
            set { base.BackColor = value; }
        }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }
}
