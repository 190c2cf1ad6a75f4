/*
 * The start: shows the options dialog on a new session and, after OK, prints the saved settings.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Obsalin;

public static class Program
{
    [STAThread]
    public static void Main()
    {
        var session = new AppSession("", "", new AppSettings());
        if (new FrmDravaVoSetting(session).ShowDialog() == DialogResult.OK)
            new XmlSerializer(typeof(AppSettings)).Serialize(Console.Out, session.Cfg);
    }
}
