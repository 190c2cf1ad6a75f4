/*
 * Stand-in for SunnyUI's controls: the plain Windows Forms controls under the names the code uses.
 */
using System.Windows.Forms;

namespace Sunny.UI;

public class UITabControl : TabControl { }

public class UITextBox : TextBox { }

public class UILabel : Label { }

public class UISymbolButton : Button { }

public class UICheckBox : CheckBox { }

public class UIComboBox : ComboBox { }
