/*
 * Stand-in for SunnyUI's UIEditForm: a form with OK and Cancel in a bottom bar, each closing the
 * dialog with its own result.
 */
using System.Windows.Forms;

namespace Sunny.UI;

public class UIEditForm : Form
{
    protected UISymbolButton btnOK = new UISymbolButton { Text = "OK", DialogResult = DialogResult.OK };

    protected UISymbolButton btnCancel = new UISymbolButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

    public UIEditForm()
    {
        var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
        bar.Controls.AddRange(new Control[] { btnCancel, btnOK });
        Controls.Add(bar);
    }
}
