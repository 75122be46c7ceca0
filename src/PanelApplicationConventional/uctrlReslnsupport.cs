using System.Windows.Forms;

namespace PanelApplicationConventional
{
    /// <summary>
    /// Container that takes the configuration screen's panels on a screen larger than 1024 x 768,
    /// so they can be scaled together.
    /// </summary>
    public class uctrlReslnsupport : UserControl
    {
    }
}
