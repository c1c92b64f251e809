// Stand-in for the Infragistics Windows Forms suite: the styles that only shape the look.
namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>
    /// The suite defines more border styles than the five listed here, and a style missing from
    /// this stub won't compile against it.
    /// </summary>
    public enum UIElementBorderStyle
    {
        Default,
        None,
        Solid,
        Dotted,
        System3DEmboss
    }

    public enum UIElementButtonStyle
    {
        Default,
        Office2007RibbonButton
    }

    /// <summary>
    /// The suite defines more gradient styles than these three, such as circular and diagonal ones,
    /// which this stub lacks.
    /// </summary>
    public enum GradientStyle
    {
        Default,
        Vertical,
        Horizontal
    }

    public enum GradientAlignment
    {
        Default,
        Element
    }

    public enum TextTrimming
    {
        Default,
        EllipsisCharacter
    }

    public enum EmbeddableElementDisplayStyle
    {
        Default,
        Office2007
    }

    public enum HeaderStyle
    {
        Default,
        WindowsXPCommand
    }
}
