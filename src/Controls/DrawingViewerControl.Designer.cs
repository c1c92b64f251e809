using System.ComponentModel;

namespace TALLENEX.Applications.DrawingViewer.Controls
{
    partial class DrawingViewerControl
    {
        #region Private Fields
        private IContainer components = null;
        #endregion

        #region Protected Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
