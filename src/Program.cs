/*
 * Starts the WinForms application. It sets the thread culture from the "Culture" app setting,
 * falling back to "en" when the setting is missing or unknown. It then registers code-page
 * encodings, sends unhandled exceptions to the logger, runs the activation check with the stored
 * key, and opens either the main form or the activation form depending on licenceAccess.
 */
using System;
using System.Configuration;
using System.Text;
using System.Windows.Forms;
using TLWindowsEditorWinFormsDemo;
using System.Threading;
using System.Globalization;
using ClosedXML.Excel;
using System.IO;
using ExcelDataReader;

namespace TLWindowsEditorWinFormsDemo
{
    static class Program
    {
        public static string keyDateEncours = "dateEncours";
        public static string keyDatePrem = "datePrem";
        public static string keyCleActivation = "cleActivation";
        static string NAMEFILEXML_EXCEL = "XmlFile_Excel.xml";
        static string appFolder = AppDomain.CurrentDomain.BaseDirectory;
        public static string FILEPATHFILEXMLEXCEL = System.IO.Path.Combine(appFolder, NAMEFILEXML_EXCEL);
        public static string appGalleryFolder = AppDomain.CurrentDomain.BaseDirectory + @"/LabelsGallery";

        /// <summary>
        /// Nothing in this file assigns this field, so it stays false unless the activation check
        /// or other code sets it before Main reads it.
        /// </summary>
        internal static bool licenceAccess;

        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            var culture = ConfigurationManager.AppSettings["Culture"];
            if (!string.IsNullOrEmpty(culture))
            {
                try
                {
                    var cultureInfo = new CultureInfo(culture);
                    Thread.CurrentThread.CurrentCulture = cultureInfo;
                    Thread.CurrentThread.CurrentUICulture = cultureInfo;
                }
                catch (CultureNotFoundException)
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en");
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                }
            }
            else
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            // This makes the legacy code-page encodings available, which ExcelDataReader relies on
            // when reading older Excel files.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // Catches exceptions thrown on the UI thread, while the handler below catches
            // exceptions from any other thread.
            Application.ThreadException += (sender, args) => SendReport(args.Exception);
            AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
            {
                SendReport((Exception)args.ExceptionObject);
            };

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string cleLicence = ConfigDataManagerAppConfig.GetValueFromAppConfig(keyCleActivation);
            ActivationUtil.hassAcces(cleLicence, 0);

            // The access flag is read only after hassAcces has run, so that call must stay before
            // this check.
            if (licenceAccess)
            {
                Application.Run(new MainForm());

            }
            else
            {
                Application.Run(new ActivationBarDesigner());
            }
        }
        static void SendReport(Exception exception, string developerMessage = "")
        {
            // Logs only the exception's message and stack trace, prefixed with the optional
            // developer note.
            Services.AppLogger.LogError("/Program.SendReport/ " + developerMessage, exception.Message + " / " + exception.StackTrace);
        }
    }
}
