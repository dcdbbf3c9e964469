/*
 * Tests the main window through reflection on its private controls and methods, one fresh Form1
 * and one temporary output folder per test. CloseWindows is the core helper: a WinForms timer runs
 * on the UI thread while the tested action blocks inside a modal dialog, records each open
 * window's title and string fields, and then closes or answers that window. The conversion tests
 * run a converter on sample files under Data/ with a set language, template and format. PDF output
 * is read back through the external pdftotext tool, and RTF output is searched directly for text
 * and control words.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// WinForms state belongs to one thread, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MSFD_ART11_PDF.Tests
{
    /// <summary>
    /// Drives the main window the way the program does: a shown Form1, its handlers and its
    /// converters, with Texts/ and Images/ read from the output folder (the working directory).
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The designer controls and the handlers and converters are private instance members, so
        /// every lookup needs these flags.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly Form1 form = new Form1();
        /// <summary>
        /// A random name under the temp folder gives each test instance its own folder, which
        /// Dispose deletes with everything in it.
        /// </summary>
        readonly string outputFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            Directory.CreateDirectory(outputFolder);
            // The form must be shown: a control's Visible property reads false while its form is
            // hidden, which would break the visibility checks.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(outputFolder, true);
        }

        /// <summary>
        /// A wrong name makes GetField return null, and the call then fails with
        /// NullReferenceException; a wrong T fails the cast.
        /// </summary>
        T Control<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        object Call(string method, params object[] args)
        {
            // An exception thrown inside the invoked method reaches the caller wrapped in a
            // TargetInvocationException.
            return typeof(Form1).GetMethod(method, Private).Invoke(form, args);
        }

        /// <summary>
        /// Runs the action and closes every window it opens (message boxes, file dialogs),
        /// returning their titles and texts.
        /// </summary>
        string CloseWindows(Action action, Action<Form> beforeClose = null)
        {
            StringBuilder seen = new StringBuilder();
            // This timer ticks through the UI thread's message loop. The action runs on that same
            // thread, so ticks only arrive while the action sits in a modal dialog's own message
            // loop, which is exactly when there is a window to close.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The list is copied first because closing a window changes Application.OpenForms
                // during the loop; the main form and hidden forms are left alone.
                foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                {
                    seen.Append(window.Text).Append('|');
                    // Walking up the base types with DeclaredOnly also reads private string fields
                    // declared in base classes, so any stored message text ends up in the returned
                    // record.
                    for (Type type = window.GetType(); type != null; type = type.BaseType)
                        foreach (FieldInfo field in type.GetFields(Private | BindingFlags.DeclaredOnly).Where(f => f.FieldType == typeof(string)))
                            seen.Append(field.GetValue(window)).Append('|');
                    // A beforeClose callback replaces the close, so it must end the window itself
                    // (as Choose does by pressing Open or Save); otherwise the next tick records
                    // the same window again.
                    if (beforeClose != null)
                        beforeClose(window);
                    else
                        window.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing in finally stops the timer even when the action throws, so no later
                // test has its windows closed by a stray timer.
                timer.Dispose();
            }
            return seen.ToString();
        }

        string Convert(string converter, string input, string format, string language, string image = "")
        {
            // The input path is made absolute against the current directory, where the Data folder
            // is expected.
            Control<TextBox>("txtInputFile").Text = Path.GetFullPath(Path.Combine("Data", input));
            Control<TextBox>("txtImageFile").Text = image;
            // The extension is the format in lower case, so "PDF" gives output.pdf in the test's
            // own folder.
            string output = Path.Combine(outputFolder, "output." + format.ToLower());
            // The converter gets the output path directly, so no save dialog is involved; the
            // success message box is closed and its text recorded.
            string messages = CloseWindows(() => Call(converter, output, format, language));
            Assert.Contains("has been finished successfully", messages);
            ProgressBar progress = Control<ProgressBar>("pbConverter");
            // A finished conversion is expected to leave the progress bar full at a maximum of 2.
            Assert.Equal(2, progress.Maximum);
            Assert.Equal(progress.Maximum, progress.Value);
            return output;
        }

        static string PdfText(string pdf)
        {
            // pdftotext must be on the PATH; "-raw" keeps the text in content stream order and "-"
            // sends it to standard output, read as UTF-8 so umlauts and accents survive.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-raw -enc UTF-8 \"" + pdf + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            });
            // Standard output is read to the end before waiting, so a full output pipe cannot
            // block the child while the test waits for it to exit.
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            // Runs of whitespace become one space, so a phrase broken across lines still matches,
            // e.g. "Harbour\nporpoise" becomes "Harbour porpoise".
            return Regex.Replace(text, @"\s+", " ");
        }

        [Fact]
        public void Start_SelectsStandardTemplateEnglishAndPdf_AndLoadsTheIcon()
        {
            Assert.Equal("Standard Template", Control<ComboBox>("cmbTemplates").SelectedItem);
            Assert.Equal("English", Control<ComboBox>("cmbLanguages").SelectedItem);
            Assert.Equal("PDF", Control<ComboBox>("cmbFormats").SelectedItem);
            Assert.NotNull(form.Icon);
        }

        /// <summary>
        /// Each row gives a template, whether the language controls should be visible and whether
        /// the image controls should be visible.
        /// </summary>
        [Theory]
        [InlineData("Standard Template", true, true)]
        [InlineData("Belgium Template (Dutch)", false, false)]
        [InlineData("Belgium Template (English)", false, false)]
        [InlineData("Belgium Template (French)", false, false)]
        [InlineData("Germany Template (German)", false, true)]
        [InlineData("Malta Template (English)", false, false)]
        public void TemplateChoice_ShowsOrHidesLanguageAndImage(string template, bool language, bool image)
        {
            // Start from the opposite state so each case proves its own branch.
            Control<ComboBox>("cmbTemplates").SelectedItem = template == "Standard Template" ? "Malta Template (English)" : "Standard Template";
            Control<ComboBox>("cmbTemplates").SelectedItem = template;
            Assert.Equal(language, Control<ComboBox>("cmbLanguages").Visible);
            Assert.Equal(language, Control<Label>("lblLanguages").Visible);
            Assert.Equal(image, Control<TextBox>("txtImageFile").Visible);
            Assert.Equal(image, Control<Button>("btnImageFile").Visible);
            Assert.Equal(image, Control<Label>("label2").Visible);
        }

        /// <summary>
        /// Depth-first: each child is yielded before its own descendants, so controls nested in
        /// panels of a dialog are found too.
        /// </summary>
        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// Types the file into a file dialog's name box and presses Open or Save.
        /// </summary>
        static void Choose(Form dialog, string file)
        {
            // The exact type check and the DropDown style single out the editable file name box
            // among the dialog's combo boxes; First throws if there is none.
            AllControls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            AllControls(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        [Fact]
        public void FileDialogs_FillTheBoxes_AndCancellingClearsOnlyTheImage()
        {
            string report = Path.GetFullPath("Data/programmes.xml");
            string logo = Path.GetFullPath("Images/MSFD-Logo.jpg");
            // Instead of closing the dialogs, the callback types the file in and confirms it.
            CloseWindows(() => Control<Button>("btnInputFile").PerformClick(), dialog => Choose(dialog, report));
            CloseWindows(() => Control<Button>("btnImageFile").PerformClick(), dialog => Choose(dialog, logo));
            Assert.Equal(report, Control<TextBox>("txtInputFile").Text);
            Assert.Equal(logo, Control<TextBox>("txtImageFile").Text);

            // Closing the dialogs without choosing acts as a cancel: the input box keeps its file
            // while the image box is emptied.
            CloseWindows(() => Control<Button>("btnInputFile").PerformClick());
            CloseWindows(() => Control<Button>("btnImageFile").PerformClick());
            Assert.Equal(report, Control<TextBox>("txtInputFile").Text);
            Assert.Equal(String.Empty, Control<TextBox>("txtImageFile").Text);
        }

        /// <summary>
        /// The rows follow the order of the checks: no schema selected (index -1), then an empty
        /// input box, then a path that does not exist.
        /// </summary>
        [Theory]
        [InlineData(-1, "", "A schema must be selected.")]
        [InlineData(0, "", "Please insert the input XML file that contains the data.")]
        [InlineData(1, "/no/such/report.xml", "The input file does not exist.")]
        public void Convert_WithoutSchemaOrInputFile_WarnsAndOpensNoSaveDialog(int schema, string input, string warning)
        {
            Control<ComboBox>("cmbSchemas").SelectedIndex = schema;
            Control<TextBox>("txtInputFile").Text = input;
            string windows = CloseWindows(() => Control<Button>("btnConvert").PerformClick());
            Assert.Contains(warning, windows);
            // "Output file" is the title of the save dialog, so its absence shows the conversion
            // stopped before asking for an output file.
            Assert.DoesNotContain("Output file", windows);
        }

        [Fact]
        public void ConvertButton_RunsTheChosenTemplatesConverter()
        {
            string output = Path.Combine(outputFolder, "chosen.rtf");
            Control<ComboBox>("cmbTemplates").SelectedItem = "Belgium Template (French)";
            Control<ComboBox>("cmbFormats").SelectedItem = "RTF";
            Control<ComboBox>("cmbSchemas").SelectedItem = "Article 11 Strategies";
            Control<TextBox>("txtInputFile").Text = Path.GetFullPath("Data/strategies.xml");
            string windows = CloseWindows(() => Control<Button>("btnConvert").PerformClick(),
                window => { if (window.Text == "Output file") Choose(window, output); else window.Close(); });
            Assert.Contains("The convert process for the Article 11 Strategies schema has been finished successfully.", windows);
            Assert.Contains("STRAT\\u201?GIE DE SURVEILLANCE", File.ReadAllText(output));
        }

        [Theory]
        [InlineData("convertART11_Programmes", "programmes.xml", "English", "MONITORING PROGRAMME|BE-MP-01 - Harbour porpoise survey|Introduction/overview of programme|Marine mammals|Harbour porpoise|D1 - Biological diversity|Abundance|Calf ratio|Environmental state and impacts|Habitats Directive|Territorial waters|Yearly|In-situ sampling|IND-01 - Porpoise abundance indicator|BE-MP-02 - Cod stock survey|Monitoring programmes")]
        [InlineData("convertART11_Programmes", "programmes.xml", "Dutch", "MONITORINGPROGRAMMA|Inleiding/overzicht van het programma|Zeezoogdieren|Bruinvis|Verspreiding|Monitoringprogramma's")]
        [InlineData("convertART11_Programmes", "programmes.xml", "German", "ÜBERWACHUNGSPROGRAMM|Einleitung/Überblick über das Programm|Meeressäugetiere|Schweinswal|Verbreitung|Überwachungsprogramme")]
        [InlineData("convertART11_Programmes_BE", "programmes.xml", "Dutch", "MONITORINGPROGRAMMA|Doel van het programma|Kabeljauw")]
        [InlineData("convertART11_Programmes_BE", "programmes.xml", "English", "MONITORING PROGRAMME|Purpose of programme|Atlantic cod")]
        [InlineData("convertART11_Programmes_BE", "programmes.xml", "French", "PROGRAMME DE SURVEILLANCE|Objet du programme|Marsouin commun|Calf ratio")]
        [InlineData("convertART11_Programmes_DE", "programmes.xml", "German", "Code des Überwachungsprogramms|BE-MP-01|Regionale Zusammenarbeit - Umsetzung|Gemeinsame Überwachung|BE-MP-02|Niederlande|Regionales Meeresübereinkommen|Flugzeuggestützte Erfassung|Acoustic click detectors|ANS-BE-MS-1|Schweinswal")]
        [InlineData("convertART11_Programmes_MT", "programmes.xml", "English", "Area(s) where the programme takes place|ANS-BE-MS-1|Aerial survey, Acoustic click detectors|Quality control|https://data.example.org/porpoise|Harbour porpoise")]
        [InlineData("convertART11_Strategies", "strategies.xml", "Portuguese", "ESTRATÉGIA DE MONITORIZAÇÃO|D1 - Biodiversidade|Biodiversity is followed|BE-MP-01, BE-MP-03|D10 - Lixo marinho|Estratégias de monitorização")]
        [InlineData("convertART11_Strategies_BE", "strategies.xml", "French", "STRATÉGIE DE SURVEILLANCE|Description de la stratégie de surveillance|D5 - Eutrophisation|Seafloor litter to be added.")]
        [InlineData("convertART11_Strategies_DE", "strategies.xml", "German", "Deskriptor|Zugehörige Umweltziele|T1.1, T1.2|Zugehörige Maßnahmen|M-01 - Protected area management|Angemessene Überwachung ist vorhanden|D10 - Abfälle im Meer")]
        [InlineData("convertART11_Strategies_MT", "strategies.xml", "English", "MONITORING STRATEGY|Description of the monitoring strategy|D5 - Eutrophication|BE-MP-04")]
        public void Reports_ConvertToPdf_InEveryTemplate(string converter, string input, string language, string expected)
        {
            // Each '|'-separated phrase must appear somewhere in the whitespace-collapsed PDF
            // text.
            string text = PdfText(Convert(converter, input, "PDF", language));
            foreach (string part in expected.Split('|'))
                Assert.Contains(part, text);
        }

        [Theory]
        [InlineData("convertART11_Programmes", "programmes.xml", "Zeezoogdieren|Bruinvis|Calf ratio|BE-MP-02 - Cod stock survey|\\clvmgf")]
        [InlineData("convertART11_Strategies", "strategies.xml", "MONITORINGSTRATEGIE|D5 - Eutrofi\\u235?ring|Seafloor litter to be added.")]
        public void Reports_ConvertToRtf_WithTablesAndHeaderImages(string converter, string input, string expected)
        {
            // The chosen header image is a PNG, so \pngblip is expected; the \jpegblip check
            // further down requires a JPEG picture besides it.
            string rtf = File.ReadAllText(Convert(converter, input, "RTF", "Dutch", "Images/MT_MESDC_EN_logo.png"));
            Assert.StartsWith("{\\rtf1", rtf);
            foreach (string part in expected.Split('|'))
                Assert.Contains(part, rtf);
            Assert.Contains("\\pngblip", rtf);
            Assert.Contains("\\jpegblip", rtf);
            Assert.Contains("\\chpgn", rtf);
            Assert.Contains("\\clcbpat", rtf);
            // The word boundary keeps the count to the \row word that ends each table row, so more
            // than ten rows must be written.
            Assert.True(Regex.Matches(rtf, @"\\row\b").Count > 10);
        }

        [Fact]
        public void WrongSchemaFile_EndsInTheFailureMessage_AndWritesNoFile()
        {
            Control<TextBox>("txtInputFile").Text = Path.GetFullPath("Data/strategies.xml");
            string output = Path.Combine(outputFolder, "output.pdf");
            // A strategies file fed to the programmes converter must end in the failure message.
            string messages = CloseWindows(() => Call("convertART11_Programmes", output, "PDF", "English"));
            Assert.Contains("The convert process for the Article 11 Programmes schema has failed.", messages);
            // A failed conversion must leave no output file behind.
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void FileName_FollowsTheSchemaAndFormat()
        {
            Control<ComboBox>("cmbSchemas").SelectedItem = "Article 11 Programmes";
            // The name is built from the selected schema and the format in lower case, e.g. "PDF"
            // gives ".pdf".
            Assert.Equal("MSFD_ART11_Programmes.pdf", Call("getFileName", "PDF"));
            Control<ComboBox>("cmbSchemas").SelectedItem = "Article 11 Strategies";
            Assert.Equal("MSFD_ART11_Strategies.rtf", Call("getFileName", "RTF"));
        }

        [Fact]
        public void Texts_FallsBackToEnglishThenToTheCode()
        {
            // A private Texts/texts.json is written in a fresh folder; the current directory is
            // switched to it for the Texts constructor and restored in finally, because the other
            // tests rely on it for Data/ and Images/.
            string folder = Path.Combine(outputFolder, "texts");
            Directory.CreateDirectory(Path.Combine(folder, "Texts"));
            File.WriteAllText(Path.Combine(folder, "Texts", "texts.json"),
                "{\"Texts\":[{\"Code\":\"Contact\",\"EN\":\"Contact\",\"NL\":\"\",\"DE\":\"Kontakt\"}]}");
            string workingDirectory = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            try
            {
                Texts texts = new Texts();
                // German has its own text; Dutch is empty and Spanish has no column, so both fall
                // back to English; an unknown code comes back unchanged.
                Assert.Equal("Kontakt", texts.getText("Contact", "German"));
                Assert.Equal("Contact", texts.getText("Contact", "Dutch"));
                Assert.Equal("Contact", texts.getText("Contact", "Spanish"));
                Assert.Equal("Unknown label", texts.getText("Unknown label", "German"));
                Assert.Equal("D1", texts.getGESComponent("D1", "German"));
            }
            finally
            {
                Directory.SetCurrentDirectory(workingDirectory);
            }
        }

        [Fact]
        public void Exit_EndsTheApplication()
        {
            bool ended = false;
            // Application.Run needs its own STA thread with a message loop, and it returns only
            // once the application ends, so ended being true proves that Exit closed it.
            Thread thread = new Thread(() =>
            {
                Form1 window = new Form1();
                // The click is made on Shown, after the message loop has started and the window is
                // up.
                window.Shown += (sender, e) => ((Button)typeof(Form1).GetField("btnExit", Private).GetValue(window)).PerformClick();
                Application.Run(window);
                ended = true;
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The 20-second join keeps a window that never closes from hanging the test run.
            Assert.True(thread.Join(20000));
            Assert.True(ended);
        }
    }
}
