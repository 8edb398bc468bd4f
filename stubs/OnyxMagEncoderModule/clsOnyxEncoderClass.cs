// Stands in for the Onyx magnetic-encoder COM module (OnyxMagEncoderModule.clsOnyxEncoderClass).
// LoadEncoderFile finds the printer's encoder through the association frmPrinterEncAssoctn keeps
// in HKLM (PrinterAssociation\<printer> MagStripe -> Encoders\<id> Name) and throws when there
// is none. The track start/end strings come from Custom.enc beside the program for the Custom
// encoder, else from the values Track<N>StartString / Track<N>EndString of the encoder's key
// (empty when absent). EncodeString returns the track's data between them, or null when the
// track has no data.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace OnyxMagEncoderModule
{
    public class clsOnyxEncoderClass
    {
        private const string OnyxKey = @"Software\Brarivo Modern Systems\OnyxBuilder\";
        private Dictionary<string, string> trackStrings;

        public void LoadEncoderFile(ref string printerName)
        {
            string encoderId = null;
            using (RegistryKey association = Registry.LocalMachine.OpenSubKey(OnyxKey + @"PrinterAssociation\" + printerName))
            {
                if (association != null)
                    encoderId = association.GetValue("MagStripe", "-1") as string;
            }
            if (encoderId == null || encoderId == "-1")
                throw new InvalidOperationException("No encoder is associated with printer '" + printerName + "'.");

            using (RegistryKey encoder = Registry.LocalMachine.OpenSubKey(OnyxKey + @"Encoders\" + encoderId))
            {
                string name = encoder == null ? "" : encoder.GetValue("Name", "") as string;
                if (string.IsNullOrEmpty(name))
                    throw new InvalidOperationException("Encoder '" + encoderId + "' is not installed.");
                trackStrings = new Dictionary<string, string>();
                if (name == "Custom")
                    ReadCustomEncoderFile();
                else
                    foreach (string valueName in encoder.GetValueNames())
                        trackStrings[valueName] = Convert.ToString(encoder.GetValue(valueName));
            }
        }

        /// <summary>
        /// Reads the key=value lines of Custom.enc; quoted values lose their quotes.
        /// </summary>
        private void ReadCustomEncoderFile()
        {
            string folder = Path.GetDirectoryName(typeof(clsOnyxEncoderClass).Assembly.Location);
            string file = Path.Combine(folder, "Custom.enc");
            if (!File.Exists(file))
                file = folder + "\\" + "Custom.enc";
            if (!File.Exists(file))
                throw new FileNotFoundException("The custom encoder file is missing.", file);
            foreach (string line in File.ReadAllLines(file))
            {
                int equals = line.IndexOf('=');
                if (equals < 1)
                    continue;
                string value = line.Substring(equals + 1);
                if (value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\""))
                    value = value.Substring(1, value.Length - 2);
                trackStrings[line.Substring(0, equals).Trim()] = value;
            }
        }

        public string EncodeString(ref Array tracks, ref short trackNumber)
        {
            if (trackStrings == null)
                throw new InvalidOperationException("No encoder file is loaded.");
            if (trackNumber < 1 || trackNumber > 3)
                throw new ArgumentOutOfRangeException("trackNumber");
            string data = tracks.Length > 1 ? tracks.GetValue(1) as string : null;
            if (string.IsNullOrEmpty(data))
                return null;
            return TrackString("Track" + trackNumber + "StartString") + data + TrackString("Track" + trackNumber + "EndString");
        }

        private string TrackString(string key)
        {
            string value;
            return trackStrings.TryGetValue(key, out value) ? value : "";
        }
    }
}
