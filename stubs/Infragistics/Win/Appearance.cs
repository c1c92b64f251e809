// Stand-in for the Infragistics Windows Forms suite: an appearance holds the look of an element.
using System.Drawing;

namespace Infragistics.Win
{
    public class Appearance
    {
        public Image Image { get; set; }

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public GradientStyle BackGradientStyle { get; set; }

        public GradientAlignment BackGradientAlignment { get; set; }

        public Color BorderColor { get; set; }

        public Color ForeColor { get; set; }

        public TextTrimming TextTrimming { get; set; }
    }
}
