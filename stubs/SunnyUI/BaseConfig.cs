/*
 * Stand-in for SunnyUI's BaseConfig: one instance per type, read on first use from TypeName.xml in
 * the program's folder when that file exists, else the type's defaults.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Sunny.UI;

public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
{
    private static TConfig current;

    public static TConfig Current => current ??= Load();

    private static TConfig Load()
    {
        var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, typeof(TConfig).Name + ".xml");
        if (!File.Exists(file)) return new TConfig();
        using var stream = File.OpenRead(file);
        return (TConfig)new XmlSerializer(typeof(TConfig)).Deserialize(stream);
    }
}
