/*
 * Runs the window's one export workflow. The user picks an XML report file; the window loads it
 * into an XDocument, wraps it in an XMLDataReader, pairs that reader with a Writer, and lets the
 * reader fill an .xlsx file inside a newly created output folder. The reader and writer refer to
 * each other, so the Writer must exist and have its file created before the reader's Read runs. At
 * construction, licence data from AppConfig.Client decides the window title, the licence label and
 * whether the purchase link is visible. Closing this window shuts down the whole application.
 */
using System;
using System.IO;
using System.Windows;
using System.Diagnostics;
using eSprawozdania.Excel.Tools;
using System.Xml.Linq;
using System.ComponentModel;
using System.Xml.Schema;
using Microsoft.Win32;
using System.Windows.Interop;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;

namespace eSprawozdania.Excel
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow: Window
    {
        public MainWindow()
        {
            // Any failure while building the window or reading licence data is shown in a
            // CrashReport dialog owned by this window, and then the window closes rather than
            // staying half set up.
            try
            {
                InitializeComponent();

                Title = Title + " " + AppConfig.version;

                SetLabelName();
            }
            catch (Exception e)
            {
                new CrashReport("Błąd", e) { Owner = this }.ShowDialog();
                this.Close();
            }
        }

        /* Reader Tools */
        private XMLDataReader xmlReader;

        /* File Dialogs */

        private void xmlFileOpen_Button_Click(object sender, RoutedEventArgs e)
        {
            // The filter lists XML first, so the dialog opens on *.xml files; the second entry
            // still lets any file be chosen.
            OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".xml";
            dlg.Filter = "XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";

            if (dlg.ShowDialog() == true)
            {
                xmlFilePath_TextBox.Text = dlg.FileName;
                xmlFilePath_TextBox.ScrollToEnd(); // Rozwiązuje problem z przycinaniem do lewej strony
                
                // Pod spodem jest całkowicie nieduża linijka, która ma naprawić problem, z przycięciem w prawo, gdy tekst jest np: Lorem ipsum dolor sit amet, consectetuer adipiscing elit. Maecenas porttitor congue massa. Fusce posuere, magna sed pulvinar ultricies, purus lectus malesuada libero, sit amet commodo magna eros quis urna.

                xmlFilePath_TextBox.CaretIndex = xmlFilePath_TextBox.Text.Length;
                // GetRectFromCharacterIndex gives where the caret sits in the box, and scrolling
                // to that rectangle's Right edge brings the tail of a long path, the file name,
                // into view.
                Rect rectangleCursorPosition = xmlFilePath_TextBox.GetRectFromCharacterIndex(xmlFilePath_TextBox.CaretIndex);
                xmlFilePath_TextBox.ScrollToHorizontalOffset(rectangleCursorPosition.Right);
            }
        }

        /// <summary>
        /// Proposes an output folder name next to the XML file: the bare file name if no such
        /// folder exists, otherwise the first free "name (n)" with n counting from 1. Example: for
        /// C:\r\report.xml with folders report and report (1) already present, the loop stops at
        /// count 2 and returns "report (2)". Only the name is returned, not a full path.
        /// </summary>
        private string GetDefaultFolderName()
        {
            int count = 1;
            string fileNameOnly = System.IO.Path.GetFileNameWithoutExtension(xmlFilePath_TextBox.Text);
            string path = System.IO.Path.GetDirectoryName(xmlFilePath_TextBox.Text);
            if (!Directory.Exists(System.IO.Path.Combine(path, fileNameOnly)))
            {
                return fileNameOnly;
            }
            while (Directory.Exists(System.IO.Path.Combine(path, String.Format("{0} ({1})", fileNameOnly, count))))
            {
                count++;
            }
            return String.Format("{0} ({1})", fileNameOnly, count);
        }

        /// <summary>
        /// Same search as GetDefaultFolderName, but for .xlsx files, and the result keeps the
        /// extension. Clashes are looked up in the XML file's own directory, so an existing
        /// report.xlsx there gives "report (1).xlsx" when that name is free.
        /// </summary>
        private string GetDefaultExcelName()
        {
            int count = 1;
            string fileNameOnly = System.IO.Path.GetFileNameWithoutExtension(xmlFilePath_TextBox.Text);
            string path = System.IO.Path.GetDirectoryName(xmlFilePath_TextBox.Text);
            if (!File.Exists(System.IO.Path.Combine(path, fileNameOnly) + ".xlsx"))
            {
                return fileNameOnly + ".xlsx";
            }
            while (File.Exists(System.IO.Path.Combine(path, String.Format("{0} ({1}).xlsx", fileNameOnly, count))))
            {
                count++;
            }
            return fileNameOnly + String.Format(" ({0}).xlsx", count);
        }

        private void export_Button_Click(object sender, RoutedEventArgs e)
        {
            // Stops before anything is loaded when the text box does not name an existing file.
            if (!File.Exists(xmlFilePath_TextBox.Text))
            {
                MessageBox.Show("Plik nie istnieje");
                return;
            }

            if (string.IsNullOrEmpty(xmlFilePath_TextBox.Text))
            {
                MessageBox.Show("Błąd odczytu pliku");
                return;
            }

            try
            {
                // eksportuj do Excela
                XDocument xmlDocument = XDocument.Load(xmlFilePath_TextBox.Text);

                /* xml Reader */

                xmlReader = new XMLDataReader(xmlDocument, xmlFilePath_TextBox.Text);

                /* Save file dialog */
                SaveFileDialog dlg = new SaveFileDialog();
                // Overwrite prompting is off because the chosen name becomes a directory;
                // Directory.CreateDirectory returns an existing folder without failing, so picking
                // a folder that already exists reuses it.
                dlg.OverwritePrompt = false;
                dlg.FileName = GetDefaultFolderName();
                // The Excel file name is fixed before the dialog opens, so it does not change with
                // the folder the user picks.
                string excelName = GetDefaultExcelName();
                if (dlg.ShowDialog() == true)
                {
                    DirectoryInfo dirInfo = Directory.CreateDirectory(dlg.FileName);
                    string filePath = System.IO.Path.Combine(dirInfo.FullName, excelName);

                    // Order matters: the reader gets its Writer first, and CreateFile must build
                    // the ExcelPackage before Read runs, because every Writer cell method goes
                    // through xlPackage, which is null until then.
                    Writer writer = new Writer(xmlReader);
                    xmlReader.Writer = writer;
                    writer.CreateFile(filePath);

                    // Read receives the output folder's full path rather than the Excel path; the
                    // help text says attached PDF files are saved in this folder too.
                    xmlReader.Read(dirInfo.FullName);
                    
                }
                else
                {
                    // Cancelling the save dialog ends the export quietly, before any folder or
                    // Excel file is created.
                    return;
                }

                if (MessageBox.Show("Poprawnie wygenerowano plik Excel. Czy chcesz otworzyć lokalizację?", "Otwieranie pliku", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    try
                    {
                        // dlg.FileName is the folder just created, so this opens that location
                        // through the shell; a failure here only shows a message, not a crash
                        // report.
                        Process.Start(dlg.FileName);
                    }
                    catch
                    {
                        MessageBox.Show("Nie można otworzyć lokalizacji: " + dlg.FileName, "Otwieranie pliku", MessageBoxButton.OK);
                    }
                }
            }
            catch (XmlSchemaValidationException)
            {
                // An XmlSchemaValidationException from any step above is reported as an invalid or
                // unsupported file, with the list of report kinds the demo cannot handle; every
                // other exception goes to CrashReport.
                MessageBox.Show("Nieprawidłowy lub nieobsługiwany plik xml.\n\nWersja demo nie obsługuje sprawozdań:\nAlternatywna spółka inwestycyjna\nZakład ubezpieczeń\nSkonsolidowana jednostka inna\nSkonsolidowany dom maklerski\nSkonsolidowany zakład ubezpieczeń");
            }
            catch (Exception ex)
            {
                new CrashReport("Błąd", ex) { Owner = this }.ShowDialog();
            }
        }
        /// <summary>
        /// Chooses licensed or demo setup from AppConfig.Client.IsDemo. Both branches replace the
        /// whole title set in the constructor. The licensed branch then calls PrepareFullVersion,
        /// which sets the label text again.
        /// </summary>
        private void SetLabelName()
        {
            if (!AppConfig.Client.IsDemo)
            {
                license_label.Content = $"Twoja licencja jest ważna jeszcze przez {(AppConfig.Client.LicenseEndDate - DateTime.Now).Days} dni.";
                license_label.Visibility = Visibility.Visible;
                Title = "GaldeVo - e-Sprawozdania Excel " + AppConfig.version + " - Licencja dla " + AppConfig.Client.Name;
                PrepareFullVersion();
            }
            else
            {
                Title = "GaldeVo - e-Sprawozdania Excel " + AppConfig.version + " (Demo)";
                PrepareDemo();
            }
        }

        /// <summary>
        /// Demo mode shows the purchase link, captioned with the distributor's UrlLabel;
        /// appLink_button_Click opens the matching Url.
        /// </summary>
        public void PrepareDemo()
        {
            appLink_button.Visibility = Visibility.Visible;
            appLink_Label.Text = "Kup pełną wersję programu na " + AppConfig.Client.Distributor.UrlLabel;
        }

        /// <summary>
        /// Compares calendar dates only, so the time of day never changes the result; the licence
        /// counts as expired from the day after LicenseEndDate.
        /// </summary>
        public void PrepareFullVersion()
        {
            license_label.Visibility = Visibility.Visible;

            if (AppConfig.Client.LicenseEndDate.Date < DateTime.Now.Date)
            {
                license_label.Content = "Twoja licencja wygasła.";
                appLink_Label.Text = "Kup nową licencję";
                appLink_button.Visibility = Visibility.Visible;
            }
            else
            {
                // Days left include today. A licence ending today gives 0 + 1 = 1 and the singular
                // "dzień"; one ending tomorrow gives 2 with "dni".
                var daysCount = (int)AppConfig.Client.LicenseEndDate.Date.Subtract(DateTime.Now.Date).TotalDays + 1;
                license_label.Content = "Twoja licencja jest ważna jeszcze przez " + daysCount + (daysCount == 1 ? " dzień." : " dni.");

                // The renewal link appears once 13 or fewer days separate today from the end date.
                // With a licence ending on the 20th, on the 7th the shifted date (the 6th) is
                // earlier than today and the link shows; on the 6th it does not.
                if (AppConfig.Client.LicenseEndDate.AddDays(-14).Date < DateTime.Now.Date)
                {
                    appLink_Label.Text = "Kup nową licencję";
                    appLink_button.Visibility = Visibility.Visible;
                }
            }
        }

        private void helpLink_button_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("1. Kliknij \"Wybierz...\" i wskaż plik XML sprawozdania finansowego.\n2. Kliknij \"Eksportuj\".\n3. Wybierz miejsce i nazwę folderu, który zostanie utworzony.\n\nW folderze zostanie zapisany plik Excel oraz załączone do sprawozdania pliki PDF.", "Pomoc");
        }

        private void appLink_button_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(AppConfig.Client.Distributor.Url);
        }

        /// <summary>
        /// Shutdown ends the application as a whole, so no other open window keeps the process
        /// alive after the main one closes.
        /// </summary>
        private void main_window_Closing(object sender, CancelEventArgs e)
        {
            Application.Current.Shutdown();
        }
    }
}
