using System;
using System.IO;
using System.Runtime.Serialization.Json;
using NAudioWpfDemo;

// Loads settings from the first path, points the two settings paths at both arguments,
// as a UI does after its two path fields, and saves them to their export path.
var serializer = new DataContractJsonSerializer(typeof(Settings));
Settings settings;
using (var input = File.OpenRead(args[0]))
{
    settings = (Settings)serializer.ReadObject(input);
}
settings.ImportSettingsPath = args[0];
settings.ExportSettingsPath = args[1];
using (var output = File.Create(settings.ExportSettingsPath))
{
    serializer.WriteObject(output, settings);
}
Console.WriteLine("Saved settings to " + settings.ExportSettingsPath);
