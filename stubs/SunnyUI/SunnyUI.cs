// Stand-in for the SunnyUI control library, which the package registry here does not serve.
// Each control is the plain Windows Forms control it extends; every member the program calls is
// the base class's.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControlMenu : TabControl { }

    public class UIComboBox : ComboBox { }

    public class UITextBox : TextBox { }

    public class UILinkLabel : LinkLabel { }

    public class UIToolTip : ToolTip { }
}
