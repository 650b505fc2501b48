using System.Runtime.Serialization;

namespace NAudioWpfDemo
{
    /// <summary>
    /// A class containing settings for UI.
    /// </summary>
    [DataContract]
    public class Settings
    {
        /// <summary>
        /// These fields hold the data, but only the [DataMember] properties below are serialized.
        /// Because the properties carry no explicit Name, each property name becomes the key in
        /// saved settings, so renaming a property stops older saved files from loading that value.
        /// </summary>
        private string filepath;
        /// <summary>
        /// No setter validates or clamps its value. Ranges such as min not above max, or a positive
        /// size, are left to the code that uses these settings.
        /// </summary>
        private float contrast;
        private int bmpsize;
        private float bluepower;
        private float greenpower;
        private float redpower;
        private int windowsize;
        /// <summary>
        /// Both settings paths are data members too, so they are written into the saved settings
        /// and restored when loading.
        /// </summary>
        private string exportpath;
        private string importpath;
        private int maxblue;
        private int maxgreen;
        private int maxred;
        private int minblue;
        private int mingreen;
        private int minred;
        /// <summary>
        /// MinMag and MaxMag do not depend on UseMagRange to be stored. Both are kept whatever that
        /// flag holds.
        /// </summary>
        private double minmag;
        private double maxmag;
        private bool reversed;
        private bool userange;

        /// <summary>
        /// WavFilePath value.
        /// </summary>
        [DataMember]
        public string WavFilePath
        {
            get => filepath;
            set => filepath = value;
        }

        /// <summary>
        /// Contrast value.
        /// </summary>
        [DataMember]
        public float Contrast
        {
            get => contrast;
            set => contrast = value;
        }

        /// <summary>
        /// Size of output bitmap
        /// </summary>
        [DataMember]
        public int BmpSize
        {
            get => bmpsize;
            set => bmpsize = value;
        }

        /// <summary>
        /// Blue power value.
        /// </summary>
        [DataMember]
        public float BluePower
        {
            // Like the green and red weights below, this is a float with no fixed range.
            get => bluepower;
            set => bluepower = value;
        }

        /// <summary>
        /// Green power value.
        /// </summary>
        [DataMember]
        public float GreenPower
        {
            get => greenpower;
            set => greenpower = value;
        }

        /// <summary>
        /// Red power value.
        /// </summary>
        [DataMember]
        public float RedPower
        {
            get => redpower;
            set => redpower = value;
        }

        /// <summary>
        /// WindowSize value.
        /// </summary>
        [DataMember]
        public int WindowSize
        {
            get => windowsize;
            set => windowsize = value;
        }

        /// <summary>
        /// Path for saving settings.
        /// </summary>
        [DataMember]
        public string ExportSettingsPath
        {
            get => exportpath;
            set => exportpath = value;
        }

        /// <summary>
        /// Path for loading settings.
        /// </summary>
        [DataMember]
        public string ImportSettingsPath
        {
            get => importpath;
            set => importpath = value;
        }

        /// <summary>
        /// Maximum blue value.
        /// </summary>
        [DataMember]
        public int MaxBlue
        {
            // Each colour has an independent minimum and maximum. Nothing here enforces that a
            // minimum stays at or below its maximum.
            get => maxblue;
            set => maxblue = value;
        }

        /// <summary>
        /// Maximum green value.
        /// </summary>
        [DataMember]
        public int MaxGreen
        {
            get => maxgreen;
            set => maxgreen = value;
        }

        /// <summary>
        /// Maximum red value.
        /// </summary>
        [DataMember]
        public int MaxRed
        {
            get => maxred;
            set => maxred = value;
        }

        /// <summary>
        /// Minimum blue value.
        /// </summary>
        [DataMember]
        public int MinBlue
        {
            get => minblue;
            set => minblue = value;
        }

        /// <summary>
        /// Minimum green value.
        /// </summary>
        [DataMember]
        public int MinGreen
        {
            get => mingreen;
            set => mingreen = value;
        }

        /// <summary>
        /// Minimum red value.
        /// </summary>
        [DataMember]
        public int MinRed
        {
            get => minred;
            set => minred = value;
        }

        /// <summary>
        /// Minimum amplitude value.
        /// </summary>
        [DataMember]
        public double MinMag
        {
            get => minmag;
            set => minmag = value;
        }

        /// <summary>
        /// Maximum amplitude value.
        /// </summary>
        [DataMember]
        public double MaxMag
        {
            get => maxmag;
            set => maxmag = value;
        }

        /// <summary>
        /// Reversed value.
        /// </summary>
        [DataMember]
        public bool Reversed
        {
            get => reversed;
            set => reversed = value;
        }

        /// <summary>
        /// UseMagRange value.
        /// </summary>
        [DataMember]
        public bool UseMagRange
        {
            get => userange;
            set => userange = value;
        }
    }
}
