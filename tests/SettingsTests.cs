/*
 * Round-trips Settings through one shared DataContractJsonSerializer, as callers do. One test
 * writes a filled object, reads the JSON back with System.Text.Json and compares every top-level
 * member as name and text; the other reads a hand-written JSON string that lacks one key and adds
 * another, then checks the fields that result.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.Json;
using Xunit;

namespace NAudioWpfDemo.Tests
{
    /// <summary>
    /// Saves and loads settings with the serializer, as a caller does.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Built once for the Settings type and shared by both tests; each call gets its own
        /// stream.
        /// </summary>
        private static readonly DataContractJsonSerializer Serializer =
            new DataContractJsonSerializer(typeof(Settings));

        /// <summary>
        /// Every data member is saved under its own name with its value as set.
        /// </summary>
        [Fact]
        public void SaveWritesEveryPropertyUnderItsName()
        {
            // Every fractional value here is a sum of powers of two, such as 1.5 or 0.125, so it
            // is exact as float or double and its written text matches the expected string.
            var settings = new Settings
            {
                WavFilePath = "in/song.wav", Contrast = 1.5f, BmpSize = 512,
                BluePower = 0.25f, GreenPower = 0.5f, RedPower = 0.75f, WindowSize = 1024,
                ExportSettingsPath = "out/saved.json", ImportSettingsPath = "in/loaded.json",
                MaxBlue = 200, MaxGreen = 210, MaxRed = 220, MinBlue = 250, MinGreen = 11, MinRed = 12,
                MinMag = 0.125, MaxMag = 8.5, Reversed = true, UseMagRange = false,
            };
            var stream = new MemoryStream();
            Serializer.WriteObject(stream, settings);

            var saved = new Dictionary<string, string>();
            // ToArray copies all written bytes whatever the stream position, so no rewind is
            // needed before parsing.
            foreach (var property in JsonDocument.Parse(stream.ToArray()).RootElement.EnumerateObject())
            {
                // Add throws on a repeated name, so a member written twice fails the test;
                // ToString gives a number's raw JSON text and true or false as True or False.
                saved.Add(property.Name, property.Value.ToString());
            }
            var expected = new Dictionary<string, string>
            {
                ["WavFilePath"] = "in/song.wav", ["Contrast"] = "1.5", ["BmpSize"] = "512",
                ["BluePower"] = "0.25", ["GreenPower"] = "0.5", ["RedPower"] = "0.75", ["WindowSize"] = "1024",
                ["ExportSettingsPath"] = "out/saved.json", ["ImportSettingsPath"] = "in/loaded.json",
                ["MaxBlue"] = "200", ["MaxGreen"] = "210", ["MaxRed"] = "220",
                ["MinBlue"] = "250", ["MinGreen"] = "11", ["MinRed"] = "12",
                ["MinMag"] = "0.125", ["MaxMag"] = "8.5", ["Reversed"] = "True", ["UseMagRange"] = "False",
            };
            // Comparing whole dictionaries also fails on any extra or missing member name.
            Assert.Equal(expected, saved);
        }

        /// <summary>
        /// A file that lacks a key and holds an unknown one still loads the rest.
        /// </summary>
        [Fact]
        public void LoadKeepsKnownKeysAndDefaultsMissingOne()
        {
            // MagRange is the unknown key the load must skip, and MaxMag is left out so its
            // default can be checked.
            const string json = "{\"WavFilePath\":\"a.wav\",\"Contrast\":2.5,\"MinBlue\":7,\"MinMag\":0.5,"
                + "\"UseMagRange\":true,\"MagRange\":[1,2],"
                + "\"ExportSettingsPath\":\"out.json\",\"ImportSettingsPath\":\"in.json\"}";

            var settings = (Settings)Serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));

            Assert.Equal("a.wav", settings.WavFilePath);
            Assert.Equal(2.5f, settings.Contrast);
            Assert.Equal(7, settings.MinBlue);
            Assert.Equal(0.5, settings.MinMag);
            Assert.True(settings.UseMagRange);
            Assert.Equal("out.json", settings.ExportSettingsPath);
            Assert.Equal("in.json", settings.ImportSettingsPath);
            // MaxMag is absent from the JSON, so the test expects its default 0.
            Assert.Equal(0, settings.MaxMag);
        }
    }
}
