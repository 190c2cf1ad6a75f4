/*
 * The options that FrmDravaVoSetting shows and saves; a new instance holds the defaults that its
 * reset button restores.
 */
namespace Obsalin;

public class AppSettings
{
    public string PhoneFormat { get; set; } = "*0#8xx";

    public string FilterPhoneInitial { get; set; } = "";

    public bool IsSaveOnlyHasPhone { get; set; }

    public int IntervalListMin { get; set; } = 2;

    public int IntervalListMax { get; set; } = 3;

    public int IntervalNextPageMin { get; set; } = 5;

    public int IntervalNextPageMax { get; set; } = 10;

    public int IntervalDetailMin { get; set; } = 5;

    public int IntervalDetailMax { get; set; } = 7;

    public string FilterUrls { get; set; } = "";
}
