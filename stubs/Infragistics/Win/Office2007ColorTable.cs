// Stand-in for the Infragistics Windows Forms suite: the colour scheme shared by all its controls.
using System;

namespace Infragistics.Win
{
    public enum Office2007ColorScheme
    {
        Default,
        Blue,
        Black,
        Silver
    }

    public static class Office2007ColorTable
    {
        private static Office2007ColorScheme _colorScheme;

        public static event EventHandler ColorSchemeChanged;

        public static Office2007ColorScheme ColorScheme
        {
            get { return _colorScheme; }
            set
            {
                if (value != _colorScheme)
                {
                    _colorScheme = value;
                    if (ColorSchemeChanged != null)
                    {
                        ColorSchemeChanged(null, EventArgs.Empty);
                    }
                }
            }
        }
    }
}
