/*
 * The layout of FrmDravaVoSetting: the Options and Filters tabs above the OK and Cancel bar.
 */
using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin;

partial class FrmDravaVoSetting
{
    private static T Put<T>(Control parent, T control, int x, int y, int width, string text = "") where T : Control
    {
        control.SetBounds(x, y, width, 23);
        control.Text = text;
        parent.Controls.Add(control);
        return control;
    }

    private void InitializeComponent()
    {
        Tab1 = new UITabControl { Dock = DockStyle.Fill };
        TabOptions = new TabPage();
        TabFilters = new TabPage();
        Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
        LblLogin = Put(TabOptions, new UILabel(), 10, 10, 300);
        LblUsername = Put(TabOptions, new UILabel(), 20, 38, 100);
        Username = Put(TabOptions, new UITextBox(), 130, 38, 200);
        LblPassword = Put(TabOptions, new UILabel(), 20, 66, 100);
        Password = Put(TabOptions, new UITextBox { UseSystemPasswordChar = true }, 130, 66, 200);
        LblOptions = Put(TabOptions, new UILabel(), 10, 100, 300);
        IsSaveOnlyHasPhone = Put(TabOptions, new UICheckBox(), 20, 126, 400);
        LblInterval = Put(TabOptions, new UILabel(), 10, 160, 300);
        void Row(int y, out UILabel name, out UITextBox min, out UILabel dash, out UITextBox max, out UILabel second)
        {
            name = Put(TabOptions, new UILabel(), 20, y, 100);
            min = Put(TabOptions, new UITextBox(), 130, y, 50);
            dash = Put(TabOptions, new UILabel(), 185, y, 15, "-");
            max = Put(TabOptions, new UITextBox(), 205, y, 50);
            second = Put(TabOptions, new UILabel(), 265, y, 100);
        }
        Row(186, out LblIntervalList, out IntervalListMin, out LblDash1, out IntervalListMax, out LblSecond1);
        Row(214, out LblIntervalNextPage, out IntervalNextPageMin, out LblDash2, out IntervalNextPageMax, out LblSecond2);
        Row(242, out LblIntervalDetail, out IntervalDetailMin, out LblDash3, out IntervalDetailMax, out LblSecond3);
        BtnReset = Put(TabOptions, new UISymbolButton(), 20, 280, 150);
        LblFilterUrls = Put(TabFilters, new UILabel(), 10, 10, 400);
        FilterUrls = Put(TabFilters, new UITextBox(), 10, 36, 420);
        LblPhoneFormat = Put(TabFilters, new UILabel(), 10, 76, 120, "Phone format");
        PhoneFormat = Put(TabFilters, new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 130, 76, 150);
        PhoneFormat.Items.AddRange(new object[] { "*0#8xx", "*62#8xx", "*+62#8xx" });
        LblFilterPhoneInitial = Put(TabFilters, new UILabel(), 10, 106, 120, "Phone initial");
        FilterPhoneInitial = Put(TabFilters, new UITextBox(), 130, 106, 300);
        FilterPhoneInitialInfo = Put(TabFilters, new UILabel(), 10, 136, 420);
        Controls.Add(Tab1);
        Tab1.BringToFront();
        ClientSize = new Size(460, 380);
        Load += FrmDravaVoSetting_Load;
        PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
        FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
        IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
        BtnReset.Click += BtnReset_Click;
        btnOK.Click += btnOK_Click;
    }
}
