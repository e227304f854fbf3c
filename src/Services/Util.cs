/*
 * Static helpers for the application folder, licensing, data-source configs, logos and per-user
 * encryption. A licence is checked by finding the volume serial of the drive the assembly runs
 * from, hashing it with SHA-256 between two fixed strings, and comparing the Base64 result with
 * the key. saveLicence stores that key in the executable's appSettings. Data-source configs are
 * saved to and loaded from JSON .cfg files under CONFIG_DIRECTORY through Json.NET, and failures
 * are logged through AppLogger.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Management;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Text;

namespace TLWindowsEditorWinFormsDemo.Services
{
    public static class Util
    {
        /// <summary>
        /// Application folder with a trailing backslash, so file names can be appended directly;
        /// the logo copies and CONFIG_DIRECTORY are built on it.
        /// </summary>
        public static string QuatelorPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
        public static string CONFIG_DIRECTORY = QuatelorPath + "SourceConfigs\\";

        private static readonly string LOG_TAG = "Util";

        /// <summary>
        /// The drive is the first two characters of the assembly folder, for example "C:" from
        /// "C:\App". It is matched against each logical disk's DeviceId, and the matching disk's
        /// VolumeSerialNumber is returned.
        /// </summary>
        public static string GetHDDSerialNo()
        {
            // get the apps path
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // get the 1st two character from APPS path
            string drive = path.Substring(0, 2);
            //create a object of Management class for LogicalDisk class
            ManagementClass logicalDisk = new ManagementClass("Win32_LogicalDisk");
            //create a object of collection to get ManagementObject from LogicalDisk class instants
            ManagementObjectCollection logicalDisks = logicalDisk.GetInstances();
            string strDriveSerial = "";
            foreach (ManagementObject disk in logicalDisks)
            {
                strDriveSerial = Convert.ToString(disk["DeviceId"]);
                if (strDriveSerial.Equals(drive))
                {
                    //Read the serial number for particular logical disk
                    strDriveSerial = Convert.ToString(disk["VolumeSerialNumber"]);
                    break;
                }
            }
            //Returns the hard disk serial no to the calling function
            return strDriveSerial;
        }

        /// <summary>
        /// Returns the lowercase hex MD5 of the UTF-8 bytes of source, 32 characters long. The
        /// verification step only writes to the console and never changes the result.
        /// </summary>
        public static string encrypteMD5(string source)
        {
            string result;
            using (MD5 md5Hash = MD5.Create())
            {

                // Hash an input string and save the output as a string.
                result = GetMd5Hash(md5Hash, source);
                Console.WriteLine("The MD5 hash of " + source + " is: " + result + ".");

                // Verify a hash against a string.
                Console.WriteLine("Verifying the hash...");
                if (VerifyMd5Hash(md5Hash, source, result))
                {
                    Console.WriteLine("The hashes are the same.");
                }
                else
                {
                    Console.WriteLine("The hashes are not same.");
                }

            }

            return result;
        }

        static string GetMd5Hash(MD5 md5Hash, string input)
        {

            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // Every hash byte becomes two lowercase hex digits, for example 0x0A becomes "0a",
                // so the 16 MD5 bytes give 32 characters.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        /// <summary>
        /// Copies the chosen file to logo.png in the application folder, replacing any existing
        /// logo. Any exception, such as a missing source, returns false instead of propagating.
        /// </summary>
        internal static bool CopyLogo(string fileUrl)
        {
            try
            {
                System.IO.File.Copy(fileUrl, Util.QuatelorPath + "logo.png", true);

            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
            
        }

        /// <summary>
        /// Same as CopyLogo, but the target is logo_big.png.
        /// </summary>
        internal static bool CopyBigLogo(string fileUrl)
        {
            try
            {
                System.IO.File.Copy(fileUrl, Util.QuatelorPath + "logo_big.png", true);

            }
            catch (Exception ex)
            {
                return false;
            }

            return true;

        }


        /// <summary>
        /// The comparison ignores case, so an uppercase hex hash of the same input also verifies.
        /// </summary>
        static bool VerifyMd5Hash(MD5 md5Hash, string input, string hash)
        {
            // Hash the input.
            var hashOfInput = GetMd5Hash(md5Hash, input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Hashes salt, source and salt2 concatenated as UTF-8 with SHA-256. The 32-byte result is
        /// returned as Base64, which is 44 characters ending in one "=".
        /// </summary>
        public static string getHash(string source)
        {

            String salt = "SALT_PREFIX_PLACEHOLDER";
            String salt2 = "SALT_SUFFIX_PLACEHOLDER";

            String str = salt + source + salt2;

            byte[] message = Encoding.UTF8.GetBytes(str);
         
            byte[] hashValue;
            SHA256 shaM = new SHA256Managed();

            hashValue = shaM.ComputeHash(message);

            return Convert.ToBase64String(hashValue);
        }

        /// <summary>
        /// The key is accepted only when it equals the salted hash of this machine's volume serial
        /// exactly, including case. A key therefore works only on the drive it was generated for.
        /// </summary>
        public static bool verifyLicence(string input)
        {
            string num_serie = GetHDDSerialNo();

            string hashValue = getHash(num_serie);

            if (hashValue.Equals(input))
               return true;
            else return false;
        }

        /// <summary>
        /// The target path comes from config.name, so the name decides the file: a config named
        /// "Sales" is written to SourceConfigs\Sales.cfg.
        /// </summary>
        public static bool SaveFileConfig(DataSourceConfig config, string oldName)
        {
            string file = CONFIG_DIRECTORY + config.name + ".cfg";

            try
            { 
                if (config != null)
                {
                    if (!Directory.Exists(CONFIG_DIRECTORY))
                    {
                        Directory.CreateDirectory(CONFIG_DIRECTORY);
                    }

                    // Deleting the file saved under the previous name makes a rename leave a
                    // single file. When oldName equals the new name, the file is deleted and then
                    // rewritten.
                    if (!string.IsNullOrEmpty(oldName))
                    {
                        File.Delete(CONFIG_DIRECTORY + oldName + ".cfg");
                    }
                    // File.CreateText truncates an existing file, so the JSON always replaces the
                    // earlier contents.
                    using (StreamWriter file1 = File.CreateText(file))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        serializer.Serialize(file1, config);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                AppLogger.LogError(LOG_TAG + "-- SaveFileConfig : ", ex.Message + "\n" + ex.StackTrace);

                return false;
            }
        }

        

        internal static string GetApplicationVersion()
        {
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            version = version.Remove(version.LastIndexOf('.'));
            return version;
        }

        /// <summary>
        /// Returns null after logging when the file is missing, unreadable or not valid JSON, so
        /// callers must check for null.
        /// </summary>
        internal static DataSourceConfig LoadConfig(string filePath)
        {
            try
            {
                using (StreamReader file = File.OpenText(filePath))
                {
                    JsonSerializer serializer = new JsonSerializer();
                    DataSourceConfig config = (DataSourceConfig)serializer.Deserialize(file, typeof(DataSourceConfig));

                    return config;
                }
            }
            catch (Exception ex)
            {
                AppLogger.LogError(LOG_TAG + "-- LoadConfig : ", ex.Message + "\n" + ex.StackTrace);
            }

            return null;
        }

        public static bool saveLicence(string licence)
        {

            try
            {  
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // Removing before adding replaces any stored key, so the setting never holds two
                // values joined together.
                config.AppSettings.Settings.Remove(Program.keyCleActivation);
                config.AppSettings.Settings.Add(Program.keyCleActivation, licence);
                config.Save(ConfigurationSaveMode.Modified);
                // Refreshing the section lets later ConfigurationManager.AppSettings reads see the
                // new key without restarting.
                ConfigurationManager.RefreshSection("appSettings");

                return true;

            }
            catch (Exception ex)
            {
                return false;
            }

          
        }

        /// <summary>
        /// Protects the UTF-16 bytes of text with DPAPI for the current Windows user and
        /// Base64-encodes the result. Only the same user can Decrypt it. On failure the error is
        /// logged and null is returned.
        /// </summary>
        public static string Crypt(this string text)
        {
            try
            {
                return Convert.ToBase64String(ProtectedData.Protect(Encoding.Unicode.GetBytes(text), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex)
            {
                AppLogger.LogError(LOG_TAG + "-- Crypt : ", ex.Message + "\n" + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Reverses Crypt. It returns null after logging when text is not valid Base64 or was
        /// protected under a different user.
        /// </summary>
        public static string Decrypt(this string text)
        {
            try
            {
                return Encoding.Unicode.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex)
            {
                AppLogger.LogError(LOG_TAG + "-- Decrypt : ", ex.Message + "\n" + ex.StackTrace);
                return null;
            }
        }
    }
}
