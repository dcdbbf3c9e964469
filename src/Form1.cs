/*
 * Turns an XML file of Article 11 monitoring programmes or strategies into a PDF or RTF report,
 * with one bordered table per programme or strategy and a page break between tables. Form1_Load
 * and cmbTemplates_SelectedIndexChanged prepare the inputs, and the two browse buttons fill
 * read-only path boxes. btnConvert_Click checks those inputs, asks for an output path, and picks
 * one of eight convert methods from the schema and template display strings. Each convert method
 * deserializes txtInputFile.Text with XmlSerializer and builds a MigraDoc Document with a logo
 * header, a page-number footer and a shared "Table" style. It translates codes and labels through
 * a Texts instance and then renders the document to the chosen file. The work runs on the UI
 * thread, which pumps messages with Application.DoEvents while it advances pbConverter, and any
 * exception inside a convert method ends in one generic error box.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using MigraDocCore.Rendering;
using MigraDoc.RtfRendering;

namespace MSFD_ART11_PDF
{
    using MigraDoc = MigraDocCore;

    /// <summary>
    /// Form object to be able to convert files that have an XML schema. XML files can be converted to PDF or RTF file format.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Form object initialization.
        /// </summary>
        public Form1()
        {
            // Creates every control and attaches the Load, Click and SelectedIndexChanged handlers
            // declared in the designer half of this partial class; the handlers below read these
            // fields, so this call has to come first.
            InitializeComponent();
            // Registers a process-wide ImageSharp-based image loader with the static ImageSource;
            // every ImageSource.FromFile call in the convert methods goes through it, so it must
            // be set before the first conversion.
            ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
        }

        /// <summary>
        /// Do an initial form setup when is loaded.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, so
            // cmbTemplates_SelectedIndexChanged runs here with "Standard Template" (index 0) and
            // makes the language and image inputs visible.
            cmbTemplates.SelectedIndex = 0;
            // Index 0 is "English". Only the Standard template reads this combo; the country
            // templates hide it and pass a fixed language instead.
            cmbLanguages.SelectedIndex = 0;
            // Index 0 is "PDF". Because this combo starts with a selection and is a DropDownList
            // the user cannot clear, btnConvert_Click can call SelectedItem.ToString() on it
            // directly; cmbSchemas gets no default, which is why the click handler checks it.
            cmbFormats.SelectedIndex = 0;
        }

        /// <summary>
        /// Start the convert process depending on the selected schema.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 until the user picks a schema, because Form1_Load leaves
            // cmbSchemas unselected.
            if (cmbSchemas.SelectedIndex != -1)
            {
                // txtInputFile is read-only, so only btnInputFile_Click can fill it; an empty box
                // means no file has been picked yet.
                if (!txtInputFile.Text.Equals(String.Empty))
                {
                    // The file may have been moved or deleted since it was picked. File.Exists
                    // also returns false for a path the process cannot access, so that case shows
                    // the same warning.
                    if (System.IO.File.Exists(txtInputFile.Text))
                    {
                        // The output path is asked for before any XML is read, so a bad input file
                        // is only found after the user has chosen where to save.
                        SaveFileDialog sfd = new SaveFileDialog();
                        // Compares the display text. "PDF" must match the Designer item and the
                        // format.Equals("PDF") test in every convert method.
                        if (cmbFormats.SelectedItem.ToString().Equals("PDF"))
                        {
                            sfd.Filter = "PDF File|*.pdf";
                        }
                        else
                        {
                            // Any format other than "PDF" gets the RTF filter; "RTF" is the only
                            // other item in cmbFormats.
                            sfd.Filter = "RTF File|*.rtf";
                        }
                        sfd.Title = "Output file";
                        // Suggests a default name from the schema and format, for example "Article
                        // 11 Strategies" with "RTF" gives "MSFD_ART11_Strategies.rtf".
                        sfd.FileName = getFileName(cmbFormats.SelectedItem.ToString());
                        // Only OK continues. Cancel ends the click without a message and without
                        // writing anything.
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            // Dispatches on the exact display strings from the Designer. If an
                            // item is renamed there and not here, neither case matches and the
                            // click ends silently after the save dialog.
                            switch (cmbSchemas.SelectedItem.ToString())
                            {
                                // For programmes, the nested template switch chooses among four
                                // converters: standard, Belgian, German and Maltese.
                                case "Article 11 Programmes":
                                    //General templates
                                    switch (cmbTemplates.SelectedItem.ToString())
                                    {
                                        // The Standard template is the only path that forwards the
                                        // user's cmbLanguages choice.
                                        case "Standard Template":
                                            // sfd.FileName is the full path chosen in the dialog,
                                            // and the format text is passed through unchanged for
                                            // the renderer choice at the end of the convert
                                            // method.
                                            convertART11_Programmes(sfd.FileName, cmbFormats.SelectedItem.ToString(), cmbLanguages.SelectedItem.ToString());
                                            break;
                                        // The three Belgian templates share one converter. The
                                        // language comes from the template name, and that same
                                        // string also selects the Belgian logo pair inside
                                        // convertART11_Programmes_BE.
                                        case "Belgium Template (Dutch)":
                                            convertART11_Programmes_BE(sfd.FileName, cmbFormats.SelectedItem.ToString(), "Dutch");
                                            break;
                                        case "Belgium Template (English)":
                                            convertART11_Programmes_BE(sfd.FileName, cmbFormats.SelectedItem.ToString(), "English");
                                            break;
                                        case "Belgium Template (French)":
                                            convertART11_Programmes_BE(sfd.FileName, cmbFormats.SelectedItem.ToString(), "French");
                                            break;
                                        // The German template is tied to "German"; cmbLanguages is
                                        // hidden for it and ignored.
                                        case "Germany Template (German)":
                                            convertART11_Programmes_DE(sfd.FileName, cmbFormats.SelectedItem.ToString(), "German");
                                            break;
                                        // The Malta template is tied to "English" and uses its own
                                        // fixed header logos.
                                        case "Malta Template (English)":
                                            convertART11_Programmes_MT(sfd.FileName, cmbFormats.SelectedItem.ToString(), "English");
                                            break;
                                    }
                                    break;
                                // The strategies branch mirrors the programmes branch case for
                                // case but calls the strategy converters.
                                case "Article 11 Strategies":
                                    //General templates
                                    switch (cmbTemplates.SelectedItem.ToString())
                                    {
                                        // As for programmes, only the Standard strategy template
                                        // uses cmbLanguages.
                                        case "Standard Template":
                                            convertART11_Strategies(sfd.FileName, cmbFormats.SelectedItem.ToString(), cmbLanguages.SelectedItem.ToString());
                                            break;
                                        // The Belgian strategy converter receives the language
                                        // from the template name, as the programme one does.
                                        case "Belgium Template (Dutch)":
                                            convertART11_Strategies_BE(sfd.FileName, cmbFormats.SelectedItem.ToString(), "Dutch");
                                            break;
                                        case "Belgium Template (English)":
                                            convertART11_Strategies_BE(sfd.FileName, cmbFormats.SelectedItem.ToString(), "English");
                                            break;
                                        case "Belgium Template (French)":
                                            convertART11_Strategies_BE(sfd.FileName, cmbFormats.SelectedItem.ToString(), "French");
                                            break;
                                        // The German strategy converter adds extra rows
                                        // (descriptor, targets, measures, coverage) that the other
                                        // strategy converters do not produce.
                                        case "Germany Template (German)":
                                            convertART11_Strategies_DE(sfd.FileName, cmbFormats.SelectedItem.ToString(), "German");
                                            break;
                                        // The Malta strategy converter ignores txtImageFile and
                                        // uses fixed logos.
                                        case "Malta Template (English)":
                                            convertART11_Strategies_MT(sfd.FileName, cmbFormats.SelectedItem.ToString(), "English");
                                            break;
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // These three warnings are shown in reverse order of the checks: schema
                        // first, then input text, then file existence. After each one the user can
                        // correct the input and click again.
                        MessageBox.Show("The input file does not exist.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Reached when no input file has been chosen; btnInputFile_Click is the only
                    // way to fill the box.
                    MessageBox.Show("Please insert the input XML file that contains the data.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Reached first when no schema is selected, before the input file is looked at.
                MessageBox.Show("A schema must be selected.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Inser the source file from where the data will be loaded.
        /// </summary>
        private void btnInputFile_Click(object sender, EventArgs e)
        {
            // A single-file dialog restricted to .xml; the chosen path is later read directly from
            // txtInputFile.Text by whichever convert method runs.
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.Filter = "XML Files (*.xml)|*.xml";
            // FilterIndex is 1-based, so 1 selects the only filter entry.
            ofg.FilterIndex = 1;
            ofg.Multiselect = false;
            // On Cancel the previous path stays in the box, unlike btnImageFile_Click, which
            // clears its box.
            if (ofg.ShowDialog() == DialogResult.OK)
            {
                // Stores the full path; the convert methods open it with a StreamReader.
                txtInputFile.Text = ofg.FileName;
            }
        }

        /// <summary>
        /// Insert the image that will be attached in the header of the PDF/RTF file.
        /// </summary>
        private void btnImageFile_Click(object sender, EventArgs e)
        {
            // Picks the organisation image that the Standard and Germany converters place in the
            // left header cell.
            OpenFileDialog ofg = new OpenFileDialog();
            // Lists bitmap, JPEG and PNG files; whatever is chosen is later loaded through
            // ImageSource.FromFile, and a file it cannot decode makes the conversion fail.
            ofg.Filter = "Image Types|*.bmp;*.jpg;*.jpeg;*.png;";
            ofg.FilterIndex = 1;
            // One image only; each convert method that uses it adds at most one organisation
            // image.
            ofg.Multiselect = false;
            if (ofg.ShowDialog() == DialogResult.OK)
            {
                // The path is stored as-is and is not opened until a conversion runs.
                txtImageFile.Text = ofg.FileName;
            }
            else
            {
                // Cancelling clears the path, and an empty path makes the converters skip the
                // organisation image. So cancelling is also the way to remove a previously chosen
                // image.
                txtImageFile.Text = String.Empty;
            }
        }

        /// <summary>
        /// Exit from the application.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all forms and ends the message loop.
            Application.Exit();
        }

        /// <summary>
        /// Show or hide the Language combobox and the image that will be attached in the header of the PDF/RTF file depending on the selected Template.
        /// </summary>
        private void cmbTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switches on the template display string. Each case sets the same five controls, so
            // which inputs are visible always reflects the current template.
            switch (cmbTemplates.SelectedItem.ToString())
            {
                // The Standard converters read both cmbLanguages and txtImageFile, so both groups
                // are shown.
                case "Standard Template":
                    lblLanguages.Visible = true;
                    cmbLanguages.Visible = true;
                    label2.Visible = true;
                    txtImageFile.Visible = true;
                    btnImageFile.Visible = true;
                    break;
                // The Belgian converters pick their language and logos themselves, so both groups
                // are hidden. Any text left in txtImageFile stays there but is not read by
                // convertART11_Programmes_BE or convertART11_Strategies_BE.
                case "Belgium Template (Dutch)":
                    lblLanguages.Visible = false;
                    cmbLanguages.Visible = false;
                    label2.Visible = false;
                    txtImageFile.Visible = false;
                    btnImageFile.Visible = false;
                    break;
                // Same visibility as the Dutch Belgian case; only the language passed by
                // btnConvert_Click differs.
                case "Belgium Template (English)":
                    lblLanguages.Visible = false;
                    cmbLanguages.Visible = false;
                    label2.Visible = false;
                    txtImageFile.Visible = false;
                    btnImageFile.Visible = false;
                    break;
                // Same visibility as the other Belgian cases.
                case "Belgium Template (French)":
                    lblLanguages.Visible = false;
                    cmbLanguages.Visible = false;
                    label2.Visible = false;
                    txtImageFile.Visible = false;
                    btnImageFile.Visible = false;
                    break;
                // The German converters fix the language but still read txtImageFile for the left
                // header cell, so only the image inputs stay visible.
                case "Germany Template (German)":
                    lblLanguages.Visible = false;
                    cmbLanguages.Visible = false;
                    label2.Visible = true;
                    txtImageFile.Visible = true;
                    btnImageFile.Visible = true;
                    break;
                // The Malta converters use fixed logos and English, so both input groups are
                // hidden.
                case "Malta Template (English)":
                    lblLanguages.Visible = false;
                    cmbLanguages.Visible = false;
                    label2.Visible = false;
                    txtImageFile.Visible = false;
                    btnImageFile.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Get a file name for the PDF/RTF that will be generated depending on the selected schema.
        /// </summary>
        /// <param name="format">Format that will be used to save the file (PDF or RTF).</param>
        private String getFileName(String format)
        {
            // Starts empty and stays empty if the schema text matches neither case, in which case
            // the save dialog opens with no suggested name.
            String strReturn = String.Empty;
            try
            {
                // btnConvert_Click only calls this after checking SelectedIndex != -1, so
                // SelectedItem is set here.
                switch (cmbSchemas.SelectedItem.ToString())
                {
                    case "Article 11 Programmes":
                        // ToLower turns the format item into the extension, so "PDF" gives
                        // "MSFD_ART11_Programmes.pdf".
                        strReturn = "MSFD_ART11_Programmes." + format.ToLower();
                        break;
                    case "Article 11 Strategies":
                        // With "RTF" this gives "MSFD_ART11_Strategies.rtf".
                        strReturn = "MSFD_ART11_Strategies." + format.ToLower();
                        break;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            // Returned to btnConvert_Click as SaveFileDialog.FileName; the user can still edit it
            // in the dialog.
            return strReturn;
        }

        /// <summary>
        /// Convert the MSFD ART. 11 - Programme schema to PDF.
        /// </summary>
        /// <param name="fileName">String object that represents the name (path + filename) of the file to be be generated.</param>
        /// <param name="format">String object that represents the format (PDF, RTF) of the file to be be generated.</param>
        /// <param name="language">Language of the file to be generated.</param>
        private void convertART11_Programmes(String fileName, String format, String language)
        {
            // Everything from reading the XML to saving the output is inside this try. A missing
            // file, XML that does not fit the schema, a null array in the data, an unreadable
            // image or a locked output file all end in the same generic error box, and the
            // exception details are not shown.
            try
            {
                //Text object to get the language of the file.
                Texts txtLanguage = new Texts();

                //Serializer object that will be used to get all data from the XML file.
                ART11_Programmes programmes_Data = new ART11_Programmes();
                // The serializer is built for ART11_Programmes; a file whose root element or
                // structure does not match makes Deserialize throw InvalidOperationException,
                // which lands in the catch below.
                XmlSerializer serializer = new XmlSerializer(typeof(ART11_Programmes));
                // The input path comes from the text box rather than a parameter; btnConvert_Click
                // has already checked that the file exists. The using block closes the file before
                // the document is built.
                using (StreamReader reader = new StreamReader(this.txtInputFile.Text))
                {
                    // After this cast the rest of the method walks
                    // programmes_Data.MonitoringProgramme; if the XML has no programme elements
                    // the array can be null, and reading Length then throws.
                    programmes_Data = (ART11_Programmes)serializer.Deserialize(reader);
                }

                //Set progress bar minimum and maximun values.
                pbConverter.Maximum = programmes_Data.MonitoringProgramme.Length;
                // Maximum equals the number of programmes and Value is reset to 0, so the bar does
                // not carry over from an earlier run. Each loop pass adds 1, and with 4 programmes
                // the bar reads 1/4, 2/4, 3/4 and 4/4 as each table starts.
                pbConverter.Value = 0;

                //Document object that represents the file to be created.
                Document document = new Document();

                //Initiliaze a new section for body and head/foot to be included in the PDF file.
                Section section = document.AddSection();
                // One section holds every programme table, so the header and footer defined next
                // apply to all pages, including the first, since a separate first-page header is
                // turned off.
                section.PageSetup.DifferentFirstPageHeaderFooter = false;
                // Distance from the top edge of the page to the header; the logo table sits there
                // on every page.
                section.PageSetup.HeaderDistance = "1cm";
                //Table object that will be include a cell with the selected image (can have any size) and another cell with the standard MSFD image.
                MigraDoc.DocumentObjectModel.Tables.Table tblHeader = section.Headers.Primary.AddTable();
                // Two 8cm columns make a 16cm header: left for the optional organisation image,
                // right for the MSFD logo.
                tblHeader.AddColumn("8cm").Format.Alignment = ParagraphAlignment.Left;
                // Right alignment in the second column keeps the logo against the right edge even
                // when the left cell is empty.
                tblHeader.AddColumn("8cm").Format.Alignment = ParagraphAlignment.Right;
                // The header has one row; Cells[0] and Cells[1] match the two columns above.
                MigraDoc.DocumentObjectModel.Tables.Row rowHeader = tblHeader.AddRow();
                // With no image path the left cell stays empty but keeps its 8cm width, so the
                // logo does not move.
                if(!this.txtImageFile.Text.Equals(String.Empty))
                {
                    // The image needs a paragraph to sit in, because MigraDoc shapes are added
                    // through paragraphs.
                    Paragraph paraImgLeft = rowHeader.Cells[0].AddParagraph();
                    paraImgLeft.Format.Alignment = ParagraphAlignment.Left;
                    // Loads the user's file through the loader registered in the constructor; a
                    // file that cannot be read throws here and the conversion fails as a whole.
                    MigraDoc.DocumentObjectModel.Shapes.Image imgLeft = paraImgLeft.AddImage(ImageSource.FromFile(this.txtImageFile.Text));
                    // Fixed height of 1.25cm matches the MSFD logo, so both header images line up
                    // at the same height.
                    imgLeft.Height = "1.25cm";
                    // With the aspect ratio locked, the width follows the image's proportions; a
                    // 400×200 pixel image becomes about 2.5cm wide at 1.25cm high.
                    imgLeft.LockAspectRatio = true;
                    // Vertical position is measured from the paragraph line and horizontal
                    // position from the margin; the same positioning block is repeated for every
                    // header image in this file.
                    imgLeft.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                    imgLeft.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                    imgLeft.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                    imgLeft.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                    // Through wrapping lets the shape sit over the cell content instead of pushing
                    // text aside.
                    imgLeft.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                }
                // The MSFD logo is added unconditionally, so the right cell is never empty.
                Paragraph paraImgRight = rowHeader.Cells[1].AddParagraph();
                paraImgRight.Format.Alignment = ParagraphAlignment.Right;
                // A relative path, resolved against the process's current directory; if the
                // program is started from another working directory the logo is not found and the
                // conversion fails.
                MigraDoc.DocumentObjectModel.Shapes.Image imgRight = paraImgRight.AddImage(ImageSource.FromFile("Images/MSFD-Logo.jpg"));
                imgRight.Height = "1.25cm";
                imgRight.LockAspectRatio = true;
                imgRight.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgRight.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgRight.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgRight.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgRight.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                // The footer paragraph is built once and then attached to two footers.
                Paragraph footer = new Paragraph();
                // The page field is replaced at render time by the current page number, and the
                // text added next begins with " | ", so page 3 reads "3 | " followed by the
                // translated title.
                footer.AddPageField();
                // The English title is the lookup key; Texts.getText returns the wording for the
                // requested language.
                footer.AddText(txtLanguage.getText(" | MARINE STRATEGY FRAMEWORK DIRECTIVE – Monitoring programmes", language));
                // Calibri 10 in grey, the same font and size as the "Table" style below.
                footer.Format.Font.Name = "Calibri";
                footer.Format.Font.Size = 10;
                footer.Format.Font.Color = Colors.Gray;
                // Primary footer for the section's pages.
                section.Footers.Primary.Add(footer);
                // Clone gives the even-page footer its own paragraph object, because the original
                // is already attached to the primary footer.
                section.Footers.EvenPage.Add(footer.Clone());

                //Standard style/font to be applied in all tables content.
                Style styleDefault = document.Styles.AddStyle("Table", "Normal");
                // A named style based on "Normal"; the tables below assign it by the exact string
                // "Table", so renaming one side breaks the link.
                styleDefault.Font.Name = "Calibri";
                // Each conversion creates a new Document, so the "Table" style is added once per
                // document.
                styleDefault.Font.Size = 10;

                // Lets every programme except the first start with a page break, so the report
                // does not open with a blank page.
                Boolean firstTime = true;
                // Programmes are rendered in XML order. Each pass first calls Application.DoEvents
                // so the form can repaint the progress bar while this loop holds the UI thread.
                foreach (ART11_ProgrammesMonitoringProgramme monitoringProgramme in programmes_Data.MonitoringProgramme)
                {
                    //To avoid the system from being locked during the process.
                    Application.DoEvents();

                    //Update the progress bar
                    pbConverter.Value++;

                    //Check if is not the first element in the XML file.
                    if (firstTime)
                    {
                        // After the first pass the flag stays false, so every later programme
                        // reaches the AddPageBreak branch.
                        firstTime = false;
                    }
                    else
                    {
                        //Let start in a new page.
                        section.AddPageBreak();
                    }

                    //Include a blank row.
                    section.AddParagraph("");

                    //Create a table object that represents the main column and the information (column + rows).
                    Table tblProgramme = section.AddTable();
                    // Gives the table the Calibri 10 text of the "Table" style added before the
                    // loop.
                    tblProgramme.Style = "Table";
                    // Thin black borders (0.25 points) around every cell.
                    tblProgramme.Borders.Color = Colors.Black;
                    tblProgramme.Borders.Width = 0.25;
                    // Borders.Distance sets the space between the border and the cell text.
                    tblProgramme.Borders.Distance = "0.4cm";
                    // Five columns: a 4.24cm label column, three 2.5cm columns and a 4cm column,
                    // 15.74cm in total. The narrow middle columns exist so the nested
                    // feature/element/criteria/parameter rows can step one column to the right per
                    // level.
                    tblProgramme.AddColumn("4.24cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    // The last column is the only one a parameter value uses unmerged.
                    tblProgramme.AddColumn("4cm").Format.Alignment = ParagraphAlignment.Left;

                    //Initialize a new row that represents title of the table.
                    MigraDoc.DocumentObjectModel.Tables.Row rowProgramme = tblProgramme.AddRow();
                    // The title row's label cell is bold white text on the dark title shade; the
                    // same styling opens every programme and strategy table in this file.
                    rowProgramme.Cells[0].Format.Font.Bold = true;
                    rowProgramme.Cells[0].Format.Font.Color = Colors.White;
                    // Color.Parse reads an ARGB hex string; this value is used only for title
                    // cells.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFF002060");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("MONITORING PROGRAMME", language));
                    // MergeRight = 3 joins cell 1 with the three cells to its right, so the value
                    // spans columns 1–4 (2.5+2.5+2.5+4 = 11.5cm). Most value cells below use the
                    // same merge.
                    rowProgramme.Cells[1].MergeRight = 3;
                    // The title value is "code - name" taken straight from the XML, with no
                    // translation.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.ProgrammeCode + " - " + monitoringProgramme.ProgrammeName);

                    //Initialize a new row that represents Description of the monitoring programme.
                    rowProgramme = tblProgramme.AddRow();
                    // This shade marks the introduction, monitoring-details, data-management,
                    // contact and references rows; the other label cells use the lighter shade
                    // seen below.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Introduction/overview of programme", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // The description is plain text from the XML and is not translated.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.ProgrammeDescription);

                    //Special condition. "Programme no longer in place" option from Update Type data.
                    if (!monitoringProgramme.UpdateType.Equals("Programme no longer in place"))
                    {
                        //Initialize a new row that represents Purpose of programme.
                        rowProgramme = tblProgramme.AddRow();
                        // Reached only when UpdateType is not "Programme no longer in place"; a
                        // programme marked that way prints just its title and introduction rows. A
                        // null UpdateType makes the Equals call throw, and the whole conversion
                        // fails.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        // Every label goes through Texts.getText with the English wording as the
                        // key.
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Purpose of programme", language));
                        // The joined purposes start empty; the empty test below decides whether a
                        // separator is needed.
                        String MonitoringPurpose = String.Empty;
                        // MonitoringPurpose is iterated without a null check, so a programme with
                        // no purpose element throws and the conversion fails.
                        foreach (String monitoringPurposeList in monitoringProgramme.MonitoringPurpose)
                        {
                            // The first translated entry is assigned without a separator.
                            // ["A","B"] becomes "t(A)," + line break + "t(B)", where t is
                            // getMonitoringPurpose.
                            if (MonitoringPurpose.Equals(String.Empty))
                            {
                                MonitoringPurpose = txtLanguage.getMonitoringPurpose(monitoringPurposeList, language);
                            }
                            else
                            {
                                // Later entries are added after a comma and an
                                // Environment.NewLine, so each value sits on its own line in the
                                // cell.
                                MonitoringPurpose = MonitoringPurpose + "," + Environment.NewLine + txtLanguage.getMonitoringPurpose(monitoringPurposeList, language);
                            }
                        }
                        // The value cell is merged across columns 1–4 like the other single-value
                        // rows.
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(MonitoringPurpose);

                        //Condition to avoid an exception. Other EU or international policies to which programme contributes
                        if (monitoringProgramme.OtherPoliciesConventions != null)
                        {
                            //Initialize a new row that represents Other EU or international policies to which programme contributes.
                            rowProgramme = tblProgramme.AddRow();
                            // This row is added only when the array is present; a present but
                            // empty array still gives a row with an empty value.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                            // The label key is the full English sentence; it must match the key
                            // Texts knows for the translation to be found.
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Other EU or international policies to which programme contributes", language));
                            String OtherPoliciesConventions = String.Empty;
                            foreach (String OtherPoliciesConventionsList in monitoringProgramme.OtherPoliciesConventions)
                            {
                                if (OtherPoliciesConventions.Equals(String.Empty))
                                {
                                    // getDirectiveConvention maps each code to its wording in the
                                    // chosen language, and the results are joined the same way as
                                    // the purposes.
                                    OtherPoliciesConventions = txtLanguage.getDirectiveConvention(OtherPoliciesConventionsList, language);
                                }
                                else
                                {
                                    OtherPoliciesConventions = OtherPoliciesConventions + "," + Environment.NewLine + txtLanguage.getDirectiveConvention(OtherPoliciesConventionsList, language);
                                }
                            }
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(OtherPoliciesConventions);
                        }

                        //Initialize a new row that represents Monitoring details.
                        rowProgramme = tblProgramme.AddRow();
                        // Monitoring details share the darker label shade with the introduction
                        // row.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Monitoring details", language));
                        rowProgramme.Cells[1].MergeRight = 3;
                        // Free text from the XML, inserted as one paragraph.
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.MonitoringDetails);

                        //Initialize a new row that represents Ecosystem components, anthropogenic pressures and activities monitored.
                        rowProgramme = tblProgramme.AddRow();
                        // Opens the nested block. This row's label cell in column 0 is later
                        // merged down over every row the block adds, so the label reads as one
                        // tall cell.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        // The label is translated like the others; its cell is the one that
                        // receives MergeDown = countFeatures after the loop.
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Ecosystem components, anthropogenic pressures and activities monitored", language));

                        //It has been created to combine cells in a right way.
                        Boolean firstFeature = true;
                        // countFeatures counts rows added after this row inside the block; it
                        // becomes the MergeDown of the label cell. 0 means the block is this
                        // single row.
                        int countFeatures = 0;
                        // Feature is iterated without a null check; a programme with no feature
                        // element throws here and ends the conversion.
                        foreach (ART11_ProgrammesMonitoringProgrammeFeature featureShortList in monitoringProgramme.Feature)
                        {
                            //It is used to combine cells.
                            if (firstFeature)
                            {
                                // The first feature goes into the label row itself, so the label
                                // and the first value share a row and no extra row is counted.
                                firstFeature = false;
                                // Columns 1–4 hold the feature value, the same width as other
                                // single values.
                                rowProgramme.Cells[1].MergeRight = 3;
                                // getFeature translates the feature code into the chosen language.
                                rowProgramme.Cells[1].AddParagraph(txtLanguage.getFeature(featureShortList.Feature, language));
                            }
                            else
                            {
                                // Each later feature needs its own row, and that row is counted so
                                // the column 0 merge reaches it.
                                countFeatures++;
                                // The new row leaves column 0 empty; the merged label cell covers
                                // it.
                                MigraDoc.DocumentObjectModel.Tables.Row rFeature = tblProgramme.AddRow();
                                // Same 11.5cm value width as the first feature.
                                rFeature.Cells[1].MergeRight = 3;
                                rFeature.Cells[1].AddParagraph(txtLanguage.getFeature(featureShortList.Feature, language));
                            }

                            //Begin with the second level.
                            if (featureShortList.Element != null && featureShortList.Element.Length != 0)
                            {
                                // Elements for this feature start on a new row below it: the label
                                // goes in column 1 and the values in columns 2–4.
                                MigraDoc.DocumentObjectModel.Tables.Row rowElement = tblProgramme.AddRow();
                                // The sub-label cell uses the lighter label shade, the same as
                                // top-level labels.
                                rowElement.Cells[1].Shading.Color = Color.Parse("0xFFFBE4D5");
                                rowElement.Cells[1].AddParagraph(txtLanguage.getText("Elements monitored", language));

                                //It is used to combine cells in a right way.
                                Boolean firstElement = true;
                                // rowElement is counted toward the column 0 merge, because it lies
                                // inside the feature block.
                                countFeatures++;
                                // countElements counts rows added after rowElement for this
                                // feature and becomes the MergeDown of the "Elements monitored"
                                // label.
                                int countElements = 0;
                                // Element entries are processed in XML order; each may add
                                // criteria and parameter rows beneath it.
                                foreach (ART11_ProgrammesMonitoringProgrammeFeatureElement elementShortList in featureShortList.Element)
                                {
                                    //It is used to combine cells.
                                    if (firstElement)
                                    {
                                        // The first element's value shares rowElement with its
                                        // label.
                                        firstElement = false;
                                        // MergeRight = 2 spans columns 2–4 (2.5+2.5+4 = 9cm).
                                        rowElement.Cells[2].MergeRight = 2;
                                        // getElement translates the element code.
                                        rowElement.Cells[2].AddParagraph(txtLanguage.getElement(elementShortList.Element, language));
                                    }
                                    else
                                    {
                                        // Each further element row is counted for both the feature
                                        // label and the element label spans.
                                        countFeatures++;
                                        countElements++;
                                        // Columns 0 and 1 of this row stay empty; they are covered
                                        // by the merges from above.
                                        MigraDoc.DocumentObjectModel.Tables.Row rElement = tblProgramme.AddRow();
                                        rElement.Cells[2].MergeRight = 2;
                                        // Same 9cm span as the first element value.
                                        rElement.Cells[2].AddParagraph(txtLanguage.getElement(elementShortList.Element, language));
                                    }

                                    //Begin with the third level
                                    if (elementShortList.Criteria != null && elementShortList.Criteria.Length != 0)
                                    {
                                        // Criteria for this element start one level deeper: the
                                        // label goes in column 2 and the values in columns 3–4.
                                        MigraDoc.DocumentObjectModel.Tables.Row rowCriteria = tblProgramme.AddRow();
                                        rowCriteria.Cells[2].Shading.Color = Color.Parse("0xFFFBE4D5");
                                        // The criteria label cell is later merged down by
                                        // countCriterias.
                                        rowCriteria.Cells[2].AddParagraph(txtLanguage.getText("GES criteria addressed", language));

                                        //It is used to combine cells in a right way.
                                        Boolean firstCriteria = true;
                                        // rowCriteria lies inside both the feature block and the
                                        // element block, so it is counted for both spans.
                                        countFeatures++;
                                        countElements++;
                                        // countCriterias counts rows after rowCriteria for this
                                        // element and becomes the label's MergeDown.
                                        int countCriterias = 0;
                                        // Criteria entries are processed in XML order; each may be
                                        // followed by a parameter row.
                                        foreach (ART11_ProgrammesMonitoringProgrammeFeatureElementCriteria criteriasShortList in elementShortList.Criteria)
                                        {
                                            //It is used to combine cells.
                                            if (firstCriteria)
                                            {
                                                // The first criterion's value shares rowCriteria
                                                // with the criteria label.
                                                firstCriteria = false;
                                                // MergeRight = 1 spans columns 3–4 (2.5+4 = 6.5cm).
                                                rowCriteria.Cells[3].MergeRight = 1;
                                                // GES criteria codes are translated with
                                                // getGESComponent, the same lookup used for strategy
                                                // descriptors.
                                                rowCriteria.Cells[3].AddParagraph(txtLanguage.getGESComponent(criteriasShortList.GEScriteria, language));
                                            }
                                            else
                                            {
                                                // Each extra criterion row is counted for all three
                                                // spans: feature, element and criteria.
                                                countFeatures++;
                                                countElements++;
                                                countCriterias++;
                                                // Columns 0–2 of this row stay empty under the
                                                // merged labels.
                                                MigraDoc.DocumentObjectModel.Tables.Row rCriteria = tblProgramme.AddRow();
                                                rCriteria.Cells[3].MergeRight = 1;
                                                // Same 6.5cm span as the first criterion.
                                                rCriteria.Cells[3].AddParagraph(txtLanguage.getGESComponent(criteriasShortList.GEScriteria, language));
                                            }

                                            //Begin with the fourth level (only if parameters exists)
                                            if (criteriasShortList.Parameter != null && criteriasShortList.Parameter.Length != 0)
                                            {
                                                // Each criterion with parameters gets its own row
                                                // directly below it, with the label in column 3 and
                                                // the values alone in the 4cm column 4.
                                                MigraDoc.DocumentObjectModel.Tables.Row rowParameter = tblProgramme.AddRow();
                                                // Same lighter shade as the other labels in the
                                                // block.
                                                rowParameter.Cells[3].Shading.Color = Color.Parse("0xFFFBE4D5");
                                                rowParameter.Cells[3].AddParagraph(txtLanguage.getText("Parameters monitored", language));
                                                // The parameter row is counted for all three
                                                // enclosing spans, just like a criterion row.
                                                countFeatures++;
                                                countElements++;
                                                countCriterias++;
                                                // The joined parameter text starts empty, following
                                                // the same join pattern used elsewhere.
                                                String Parameters = String.Empty;
                                                // Records whether the "OTH" code appeared, so the
                                                // free-text ParameterOther can be added after the
                                                // coded values.
                                                Boolean bParameterData = false;
                                                // Parameter codes are processed in XML order.
                                                foreach (String ParameterList in criteriasShortList.Parameter)
                                                {
                                                    // "OTH" is left out of the translated list; it only
                                                    // sets the flag.
                                                    if (ParameterList.Equals("OTH"))
                                                    {
                                                        bParameterData = true;
                                                    }
                                                    else
                                                    {
                                                        // The first coded value has no separator; later
                                                        // values get a comma and a line break.
                                                        if (Parameters.Equals(String.Empty))
                                                        {
                                                            // getParameter translates the parameter code.
                                                            Parameters = txtLanguage.getParameter(ParameterList, language);
                                                        }
                                                        else
                                                        {
                                                            Parameters = Parameters + "," + Environment.NewLine + txtLanguage.getParameter(ParameterList, language);
                                                        }
                                                    }
                                                }
                                                // ParameterOther is added once, after all coded
                                                // values, wherever "OTH" appeared. ["P1","OTH","P2"]
                                                // gives "t(P1)," / "t(P2)," / ParameterOther on
                                                // three lines; ["OTH"] alone gives just
                                                // ParameterOther.
                                                if (bParameterData)
                                                {
                                                    // With no coded values the free text stands alone,
                                                    // without a leading comma.
                                                    if (Parameters.Equals(String.Empty))
                                                    {
                                                        Parameters = criteriasShortList.ParameterOther;
                                                    }
                                                    else
                                                    {
                                                        Parameters = Parameters + "," + Environment.NewLine + criteriasShortList.ParameterOther;
                                                    }
                                                }
                                                // The parameter text goes only in column 4; no merge
                                                // is needed because it is the last column.
                                                rowParameter.Cells[4].AddParagraph(Parameters);
                                            }
                                        }
                                        // Extends the criteria label down over every criterion and
                                        // parameter row of this element. With countCriterias = 0
                                        // the label covers just its own row.
                                        rowCriteria.Cells[2].MergeDown = countCriterias;
                                    }
                                }
                                // Extends the "Elements monitored" label over all element,
                                // criteria and parameter rows of this feature.
                                rowElement.Cells[1].MergeDown = countElements;
                            }
                        }
                        // Worked example: one feature, one element, two criteria each with
                        // parameters. Rows added after this one: element (count 1), criteria (2),
                        // parameter (3), second criterion (4), parameter (5), so MergeDown = 5
                        // covers all six rows. In the same case countElements ends at 4 and
                        // countCriterias at 3.
                        rowProgramme.Cells[0].MergeDown = countFeatures;

                        //Initialize a new row that represents Spatial scope.
                        rowProgramme = tblProgramme.AddRow();
                        // Spatial scope follows the nested block, so it always comes after the
                        // last merged row.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Spatial zones monitored", language));
                        String SpatialScopes = String.Empty;
                        // SpatialScope is iterated without a null check; a missing element throws
                        // and fails the conversion.
                        foreach (String SpatialScopesList in monitoringProgramme.SpatialScope)
                        {
                            if (SpatialScopes.Equals(String.Empty))
                            {
                                // getSpatialScope translates each code, and the results are joined
                                // with comma and line break.
                                SpatialScopes = txtLanguage.getSpatialScope(SpatialScopesList, language);
                            }
                            else
                            {
                                SpatialScopes = SpatialScopes + "," + Environment.NewLine + txtLanguage.getSpatialScope(SpatialScopesList, language);
                            }
                        }
                        // Single-value rows go back to the 11.5cm merge after the nested block.
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(SpatialScopes);

                        //Initialize a new row that represents Temporal scope.
                        rowProgramme = tblProgramme.AddRow();
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Start(and end) date of the programme", language));
                        rowProgramme.Cells[1].MergeRight = 3;
                        // TemporalScope is inserted as written in the XML.
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.TemporalScope);

                        //Initialize a new row that represents Monitoring frequency.
                        rowProgramme = tblProgramme.AddRow();
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Frequency of the monitoring", language));
                        rowProgramme.Cells[1].MergeRight = 3;
                        // MonitoringFrequency is a single code, translated with getFrequency and
                        // not joined.
                        rowProgramme.Cells[1].AddParagraph(txtLanguage.getFrequency(monitoringProgramme.MonitoringFrequency, language));

                        //Initialize a new row that represents Monitoring type.
                        rowProgramme = tblProgramme.AddRow();
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Type of monitoring", language));
                        String MonitoringType = String.Empty;
                        // MonitoringType is iterated without a null check, like the purpose and
                        // spatial lists.
                        foreach (String monitoringTypeList in monitoringProgramme.MonitoringType)
                        {
                            if (MonitoringType.Equals(String.Empty))
                            {
                                // getMonitoringType translates each code, and the results are
                                // joined as in the other lists.
                                MonitoringType = txtLanguage.getMonitoringType(monitoringTypeList, language);
                            }
                            else
                            {
                                MonitoringType = MonitoringType + "," + Environment.NewLine + txtLanguage.getMonitoringType(monitoringTypeList, language);
                            }
                        }
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(MonitoringType);

                        //Check if Data management is available.
                        if (monitoringProgramme.DataManagement != null && !monitoringProgramme.DataManagement.Equals(String.Empty))
                        {
                            //Initialize a new row that represents Data management & access.
                            rowProgramme = tblProgramme.AddRow();
                            // The data-management row appears only when the text is neither null
                            // nor empty.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Data management and access", language));
                            rowProgramme.Cells[1].MergeRight = 3;
                            // Free text, not translated.
                            rowProgramme.Cells[1].AddParagraph(monitoringProgramme.DataManagement);
                        }

                        //Check if Realated Indicator is available.
                        if (monitoringProgramme.RelatedIndicator != null && monitoringProgramme.RelatedIndicator.Length != 0)
                        {
                            //Initialize a new row that represents Indicators to which the programme contributes.
                            rowProgramme = tblProgramme.AddRow();
                            // The indicator row appears only when at least one related indicator
                            // exists.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Indicators to which the programme contributes", language));
                            String RelatedIndicators = String.Empty;
                            foreach (ART11_ProgrammesMonitoringProgrammeRelatedIndicator RelatedIndicatorList in monitoringProgramme.RelatedIndicator)
                            {
                                if (RelatedIndicators.Equals(String.Empty))
                                {
                                    // Each indicator is shown as "code - name" straight from the
                                    // XML, with no translation.
                                    RelatedIndicators = RelatedIndicatorList.RelatedIndicator_code + " - " + RelatedIndicatorList.RelatedIndicator_name;
                                }
                                else
                                {
                                    // Later indicators are added after a comma and a line break.
                                    RelatedIndicators = RelatedIndicators + "," + Environment.NewLine + RelatedIndicatorList.RelatedIndicator_code + " - " + RelatedIndicatorList.RelatedIndicator_name;
                                }
                            }
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(RelatedIndicators);
                        }

                        //Check if Details is available.
                        if (monitoringProgramme.Contact != null && !monitoringProgramme.Contact.Equals(String.Empty))
                        {
                            //Initialize a new row that represents Contact.
                            rowProgramme = tblProgramme.AddRow();
                            // The contact row appears only for non-null, non-empty text; compare
                            // convertART11_Programmes_MT, which checks only for null.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Contact", language));
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(monitoringProgramme.Contact);
                        }

                        //Check if References is available.
                        if (monitoringProgramme.References != null && !monitoringProgramme.References.Equals(String.Empty))
                        {
                            //Initialize a new row that represents References.
                            rowProgramme = tblProgramme.AddRow();
                            // The references row uses the same non-null, non-empty test as
                            // contact.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("References", language));
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(monitoringProgramme.References);
                        }
                    }
                }
                //Create the PDF/RTF file that will be the output for the conversion.
                if (format.Equals("PDF"))
                {
                    // The true argument asks MigraDoc's PDF renderer for Unicode text, which the
                    // translated labels and the dash in the footer rely on.
                    PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
                    // The renderer works on the finished document; nothing is added after this
                    // point.
                    pdfRenderer.Document = document;
                    // RenderDocument lays out every page; layout errors surface here and go to the
                    // catch.
                    pdfRenderer.RenderDocument();
                    // Writes to the path from the save dialog, which has already asked about
                    // overwriting an existing file.
                    pdfRenderer.Save(fileName);
                }
                else
                {
                    // Every format string other than "PDF" goes to the RTF renderer; "RTF" is the
                    // only other item offered.
                    RtfDocumentRenderer rtfRenderer = new RtfDocumentRenderer();
                    // The RTF renderer writes the file in one call; the third argument, a working
                    // directory, is passed as null.
                    rtfRenderer.Render(document, fileName, null);
                }

                //Appropriate message to tell to the user that the convert process has been finished successfully.
                MessageBox.Show("The convert process for the Article 11 Programmes schema has been finished successfully.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                //Appropriate message to inform to the user that the process has failed.
                MessageBox.Show("The convert process for the Article 11 Programmes schema has failed. Please check that the input folder only contains XML files for the selected schema.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Convert the MSFD ART. 11 - Strategy schema to PDF.
        /// </summary>
        /// <param name="fileName">String object that represents the name (path + filename) of the file to be be generated.</param>
        /// <param name="format">String object that represents the format (PDF, RTF) of the file to be be generated.</param>
        /// <param name="language">Language of the file to be generated.</param>
        private void convertART11_Strategies(String fileName, String format, String language)
        {
            // Same structure as convertART11_Programmes: deserialize, build the header and footer,
            // add one table per strategy, then render. Any exception inside ends in the Strategies
            // failure message.
            try
            {
                //Text object to get the language of the file.
                Texts txtLanguage = new Texts();

                //Serializer object that will be used to get all data from the XML file.
                ART11_Strategies strategies_Data = new ART11_Strategies();
                // The serializer targets ART11_Strategies; a programmes file picked under the
                // strategies schema fails here and lands in the catch.
                XmlSerializer serializer = new XmlSerializer(typeof(ART11_Strategies));
                // Reads the same txtInputFile path that btnConvert_Click checked.
                using (StreamReader reader = new StreamReader(this.txtInputFile.Text))
                {
                    // The data is a list of Metadata entries, each holding its own
                    // MonitoringStrategy array.
                    strategies_Data = (ART11_Strategies)serializer.Deserialize(reader);
                }

                //Set progress bar minimum and maximun values.
                pbConverter.Maximum = strategies_Data.Metadata.Length;
                // Progress counts Metadata entries, not strategies. With 2 entries holding 5 and 1
                // strategies, the bar shows 1/2 while the first five tables are built and 2/2 for
                // the last one.
                pbConverter.Value = 0;

                //Document object that represents the file to be created.
                Document document = new Document();

                //Initiliaze a new section for body and head/foot to be included in the PDF file.
                Section section = document.AddSection();
                // One section and the same header and footer setup as the programme reports.
                section.PageSetup.DifferentFirstPageHeaderFooter = false;
                // Same 1cm header distance as the programme reports.
                section.PageSetup.HeaderDistance = "1cm";
                //Table object that will be include a cell with the selected image (can have any size) and another cell with the standard MSFD image.
                MigraDoc.DocumentObjectModel.Tables.Table tblHeader = section.Headers.Primary.AddTable();
                // Same 8cm + 8cm header layout: optional organisation image on the left, MSFD logo
                // on the right.
                tblHeader.AddColumn("8cm").Format.Alignment = ParagraphAlignment.Left;
                tblHeader.AddColumn("8cm").Format.Alignment = ParagraphAlignment.Right;
                // A single header row with one cell per column.
                MigraDoc.DocumentObjectModel.Tables.Row rowHeader = tblHeader.AddRow();
                // The organisation image is added only when a path was chosen; otherwise the left
                // cell stays blank.
                if (!this.txtImageFile.Text.Equals(String.Empty))
                {
                    Paragraph paraImgLeft = rowHeader.Cells[0].AddParagraph();
                    paraImgLeft.Format.Alignment = ParagraphAlignment.Left;
                    // Loads the user-chosen image; a file that cannot be read aborts the
                    // conversion.
                    MigraDoc.DocumentObjectModel.Shapes.Image imgLeft = paraImgLeft.AddImage(ImageSource.FromFile(this.txtImageFile.Text));
                    // Same 1.25cm height as the logo, with the width following the image
                    // proportions.
                    imgLeft.Height = "1.25cm";
                    imgLeft.LockAspectRatio = true;
                    imgLeft.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                    imgLeft.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                    imgLeft.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                    imgLeft.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                    imgLeft.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                }
                // The MSFD logo is always placed in the right cell.
                Paragraph paraImgRight = rowHeader.Cells[1].AddParagraph();
                paraImgRight.Format.Alignment = ParagraphAlignment.Right;
                // The same relative logo path as the programme converters.
                MigraDoc.DocumentObjectModel.Shapes.Image imgRight = paraImgRight.AddImage(ImageSource.FromFile("Images/MSFD-Logo.jpg"));
                imgRight.Height = "1.25cm";
                imgRight.LockAspectRatio = true;
                imgRight.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgRight.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgRight.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgRight.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgRight.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                Paragraph footer = new Paragraph();
                footer.AddPageField();
                // Only the footer title key differs from the programme reports ("Monitoring
                // strategies").
                footer.AddText(txtLanguage.getText(" | MARINE STRATEGY FRAMEWORK DIRECTIVE – Monitoring strategies", language));
                footer.Format.Font.Name = "Calibri";
                footer.Format.Font.Size = 10;
                footer.Format.Font.Color = Colors.Gray;
                // Primary footer, with a cloned copy for even pages on the next line.
                section.Footers.Primary.Add(footer);
                section.Footers.EvenPage.Add(footer.Clone());

                //Standard style/font to be applied in all tables content.
                Style styleDefault = document.Styles.AddStyle("Table", "Normal");
                // The "Table" style is referenced by name from each strategy table.
                styleDefault.Font.Name = "Calibri";
                styleDefault.Font.Size = 10;

                // One flag spans both loops, so a page break separates every strategy, including
                // strategies from different Metadata entries.
                Boolean firstTime = true;
                // The outer loop advances the progress bar once per Metadata entry.
                foreach (ART11_StrategiesMetadata metadataShortList in strategies_Data.Metadata)
                {
                    //Update the progress bar
                    pbConverter.Value++;

                    // The inner loop builds one table per strategy. A Metadata entry with no
                    // strategies makes this array null and throws. Application.DoEvents runs once
                    // per strategy.
                    foreach (ART11_StrategiesMetadataMonitoringStrategy monitoringStrategy in metadataShortList.MonitoringStrategy)
                    {
                        //To avoid the system from being locked during the process.
                        Application.DoEvents();

                        //Check if is not the first element in the XML file.
                        if (firstTime)
                        {
                            // The first strategy of the first entry starts without a page break;
                            // every later one gets one.
                            firstTime = false;
                        }
                        else
                        {
                            //Let start in a new page.
                            section.AddPageBreak();
                        }

                        //Include a blank row.
                        section.AddParagraph("");

                        //Create a table object that represents the main column and the information (column + rows).
                        Table tblStrategy = section.AddTable();
                        // Same style, borders and text distance as the programme tables.
                        tblStrategy.Style = "Table";
                        tblStrategy.Borders.Color = Colors.Black;
                        tblStrategy.Borders.Width = 0.25;
                        tblStrategy.Borders.Distance = "0.4cm";
                        // Two columns of 4.24cm and 11.5cm total 15.74cm, the same width as the
                        // five-column programme table, so its label column and merged value area
                        // line up. Strategy rows need no merging.
                        tblStrategy.AddColumn("4.24cm").Format.Alignment = ParagraphAlignment.Left;
                        tblStrategy.AddColumn("11.5cm").Format.Alignment = ParagraphAlignment.Left;

                        //Initialize a new row that represents title of the table.
                        MigraDoc.DocumentObjectModel.Tables.Row rowStrategiy = tblStrategy.AddRow();
                        // The title label is styled like the programme title: bold white on the
                        // title shade.
                        rowStrategiy.Cells[0].Format.Font.Bold = true;
                        rowStrategiy.Cells[0].Format.Font.Color = Colors.White;
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFF002060");
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("MONITORING STRATEGY", language));
                        // The descriptor code goes into the title row's value cell, translated
                        // with getGESComponent.
                        rowStrategiy.Cells[1].AddParagraph(txtLanguage.getGESComponent(monitoringStrategy.Descriptor, language));

                        //Initialize a new row that represents monitoring strategy
                        rowStrategiy = tblStrategy.AddRow();
                        // From here on every label cell uses the lighter label shade.
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Description of the monitoring strategy", language));
                        // Strategy description as written in the XML.
                        rowStrategiy.Cells[1].AddParagraph(monitoringStrategy.MonitoringStrategyDescription);

                        //Initialize a new row that represents gaps and plans
                        rowStrategiy = tblStrategy.AddRow();
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        // The gaps-and-plans label is a long key; it must match Texts exactly to
                        // be translated.
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Description of the gaps and plans to complete the implementation of monitoring", language));
                        // Free text from the XML.
                        rowStrategiy.Cells[1].AddParagraph(monitoringStrategy.Gaps_Plans);

                        //Check if Monitoring programmes is available.
                        if (monitoringStrategy.MonitoringProgrammes != null)
                        {
                            //Initialize a new row that represents Monitoring programmes that contribute to this strategy.
                            rowStrategiy = tblStrategy.AddRow();
                            // Added only when the MonitoringProgrammes array exists.
                            rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                            rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Monitoring programmes that contribute to this strategy", language));
                            String MonitoringProgrammes = String.Empty;
                            foreach (String MonitoringProgrammesList in monitoringStrategy.MonitoringProgrammes)
                            {
                                if (MonitoringProgrammes.Equals(String.Empty))
                                {
                                    // Programme references are printed as they appear in the XML,
                                    // not translated.
                                    MonitoringProgrammes = MonitoringProgrammesList;
                                }
                                else
                                {
                                    // Later entries follow a comma and a line break.
                                    MonitoringProgrammes = MonitoringProgrammes + "," + Environment.NewLine + MonitoringProgrammesList;
                                }
                            }
                            // The joined list goes into the single value cell.
                            rowStrategiy.Cells[1].AddParagraph(MonitoringProgrammes);
                        }
                    }
                }
                    //Create the PDF/RTF file that will be the output for the conversion.
                if (format.Equals("PDF"))
                {
                    // Same Unicode PDF rendering as the programme report.
                    PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
                    pdfRenderer.Document = document;
                    // Layout happens here, before the file is written.
                    pdfRenderer.RenderDocument();
                    // Saves to the dialog path.
                    pdfRenderer.Save(fileName);
                }
                else
                {
                    // RTF is produced for any format other than "PDF".
                    RtfDocumentRenderer rtfRenderer = new RtfDocumentRenderer();
                    // Writes the RTF file directly to the chosen path.
                    rtfRenderer.Render(document, fileName, null);
                }

                //Appropriate message to tell to the user that the convert process has been finished successfully.
                MessageBox.Show("The convert process for the Article 11 Strategies schema has been finished successfully.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                //Appropriate message to inform to the user that the process has failed.
                MessageBox.Show("The convert process for the Article 11 Strategies schema has failed. Please check that the input folder only contains XML files for the selected schema.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Convert the MSFD ART. 11 - Programme schema to PDF.
        /// </summary>
        /// <param name="fileName">String object that represents the name (path + filename) of the file to be be generated.</param>
        /// <param name="format">String object that represents the format (PDF, RTF) of the file to be be generated.</param>
        /// <param name="language">Language of the file to be generated.</param>
        private void convertART11_Programmes_BE(String fileName, String format, String language)
        {
            // The body is the same as convertART11_Programmes; only the header differs. It is
            // built from Belgian logos chosen by language, and txtImageFile is not read.
            try
            {
                //Text object to get the language of the file.
                Texts txtLanguage = new Texts();

                //Serializer object that will be used to get all data from the XML file.
                ART11_Programmes programmes_Data = new ART11_Programmes();
                // Same programmes serializer; a strategies file fails here.
                XmlSerializer serializer = new XmlSerializer(typeof(ART11_Programmes));
                // The input comes from txtInputFile.Text, as in the other converters.
                using (StreamReader reader = new StreamReader(this.txtInputFile.Text))
                {
                    // The deserialized programmes drive both the progress bar maximum and the page
                    // loop.
                    programmes_Data = (ART11_Programmes)serializer.Deserialize(reader);
                }

                //Set progress bar minimum and maximun values.
                pbConverter.Maximum = programmes_Data.MonitoringProgramme.Length;
                // One progress step per programme, starting again from 0.
                pbConverter.Value = 0;

                //Document object that represents the file to be created.
                Document document = new Document();

                //Initiliaze a new section for body and head/foot to be included in the PDF file.
                Section section = document.AddSection();
                // One section with a shared header and footer on every page.
                section.PageSetup.DifferentFirstPageHeaderFooter = false;
                // Same header distance as the other templates.
                section.PageSetup.HeaderDistance = "1cm";
                //Table object that will be include a cell with the selected image (can have any size) and another cell with the standard MSFD image.
                MigraDoc.DocumentObjectModel.Tables.Table tblHeader = section.Headers.Primary.AddTable();
                // Three header columns of 5cm, 5cm and 6cm total 16cm, the same width as the
                // two-column headers.
                tblHeader.AddColumn("5cm").Format.Alignment = ParagraphAlignment.Left;
                tblHeader.AddColumn("5cm").Format.Alignment = ParagraphAlignment.Right;
                // The 6cm right column holds the MSFD logo.
                tblHeader.AddColumn("6cm").Format.Alignment = ParagraphAlignment.Right;
                // One row holding up to three logos.
                MigraDoc.DocumentObjectModel.Tables.Row rowHeader = tblHeader.AddRow();
                // Both paths start empty, and only a recognised language fills them.
                String ImgLeft = String.Empty;
                String ImgCenter = String.Empty;
                // Picks the logo pair for the language passed by btnConvert_Click, which is
                // "English", "Dutch" or "French" for the Belgian templates.
                switch (language)
                {
                    // English pair of logos.
                    case "English":
                        ImgLeft = "Images/FOD_Eng_Q.jpg";
                        ImgCenter = "Images/logoMUMM_EN.jpg";
                        break;
                    // Dutch pair of logos.
                    case "Dutch":
                        ImgLeft = "Images/FOD_nl_Q.jpg";
                        ImgCenter = "Images/logoBMM_NL.jpg";
                        break;
                    // French pair of logos.
                    case "French":
                        ImgLeft = "Images/FOD_fr_Q.jpg";
                        ImgCenter = "Images/logoUGMM_FR.jpg";
                        break;
                }
                // The empty test skips the image for a language outside the three cases; then only
                // the MSFD logo appears.
                if (!ImgLeft.Equals(String.Empty))
                {
                    Paragraph paraImgLeft = rowHeader.Cells[0].AddParagraph();
                    paraImgLeft.Format.Alignment = ParagraphAlignment.Left;
                    // A relative path; the file must exist under the Images folder of the current
                    // directory or the conversion fails.
                    MigraDoc.DocumentObjectModel.Shapes.Image imgLeft = paraImgLeft.AddImage(ImageSource.FromFile(ImgLeft));
                    // Same 1.25cm height as every other header image.
                    imgLeft.Height = "1.25cm";
                    imgLeft.LockAspectRatio = true;
                    imgLeft.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                    imgLeft.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                    imgLeft.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                    imgLeft.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                    imgLeft.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                }
                // The second logo goes in the middle cell under the same empty test.
                if (!ImgCenter.Equals(String.Empty))
                {
                    Paragraph paraImgCenter = rowHeader.Cells[1].AddParagraph();
                    // Left-aligned inside the middle cell, so it sits next to the first logo.
                    paraImgCenter.Format.Alignment = ParagraphAlignment.Left;
                    // Also loaded from the relative Images folder.
                    MigraDoc.DocumentObjectModel.Shapes.Image imgCenter = paraImgCenter.AddImage(ImageSource.FromFile(ImgCenter));
                    imgCenter.Height = "1.25cm";
                    imgCenter.LockAspectRatio = true;
                    imgCenter.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                    imgCenter.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                    imgCenter.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                    imgCenter.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                    imgCenter.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                }
                // The MSFD logo fills the third cell in every Belgian report.
                Paragraph paraImgRight = rowHeader.Cells[2].AddParagraph();
                paraImgRight.Format.Alignment = ParagraphAlignment.Right;
                // The same shared logo file used by all templates.
                MigraDoc.DocumentObjectModel.Shapes.Image imgRight = paraImgRight.AddImage(ImageSource.FromFile("Images/MSFD-Logo.jpg"));
                imgRight.Height = "1.25cm";
                imgRight.LockAspectRatio = true;
                imgRight.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgRight.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgRight.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgRight.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgRight.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                Paragraph footer = new Paragraph();
                footer.AddPageField();
                // The footer wording follows the Belgian template's language.
                footer.AddText(txtLanguage.getText(" | MARINE STRATEGY FRAMEWORK DIRECTIVE – Monitoring programmes", language));
                footer.Format.Font.Name = "Calibri";
                footer.Format.Font.Size = 10;
                footer.Format.Font.Color = Colors.Gray;
                // Primary footer, plus a cloned copy for even pages.
                section.Footers.Primary.Add(footer);
                section.Footers.EvenPage.Add(footer.Clone());

                //Standard style/font to be applied in all tables content.
                Style styleDefault = document.Styles.AddStyle("Table", "Normal");
                // Same Calibri 10 "Table" style as the other converters.
                styleDefault.Font.Name = "Calibri";
                styleDefault.Font.Size = 10;

                // A page break goes before every programme except the first.
                Boolean firstTime = true;
                // One table per programme, in XML order.
                foreach (ART11_ProgrammesMonitoringProgramme monitoringProgramme in programmes_Data.MonitoringProgramme)
                {
                    //To avoid the system from being locked during the process.
                    Application.DoEvents();

                    //Update the progress bar
                    pbConverter.Value++;

                    //Check if is not the first element in the XML file.
                    if (firstTime)
                    {
                        // Cleared after the first programme.
                        firstTime = false;
                    }
                    else
                    {
                        //Let start in a new page.
                        section.AddPageBreak();
                    }

                    //Include a blank row.
                    section.AddParagraph("");

                    //Create a table object that represents the main column and the information (column + rows).
                    Table tblProgramme = section.AddTable();
                    // Table formatting matches convertART11_Programmes.
                    tblProgramme.Style = "Table";
                    tblProgramme.Borders.Color = Colors.Black;
                    tblProgramme.Borders.Width = 0.25;
                    tblProgramme.Borders.Distance = "0.4cm";
                    // The same five-column grid (4.24 + 3×2.5 + 4 = 15.74cm) supports the nested
                    // rows.
                    tblProgramme.AddColumn("4.24cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("4cm").Format.Alignment = ParagraphAlignment.Left;

                    //Initialize a new row that represents title of the table.
                    MigraDoc.DocumentObjectModel.Tables.Row rowProgramme = tblProgramme.AddRow();
                    // Title row formatting.
                    rowProgramme.Cells[0].Format.Font.Bold = true;
                    rowProgramme.Cells[0].Format.Font.Color = Colors.White;
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFF002060");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("MONITORING PROGRAMME", language));
                    // Title value spans columns 1–4.
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Code and name joined with " - ".
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.ProgrammeCode + " - " + monitoringProgramme.ProgrammeName);

                    //Initialize a new row that represents Description of the monitoring programme.
                    rowProgramme = tblProgramme.AddRow();
                    // Darker label shade for the introduction row.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Introduction/overview of programme", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Description text from the XML.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.ProgrammeDescription);

                    //Special condition. "Programme no longer in place" option from Update Type data.
                    if (!monitoringProgramme.UpdateType.Equals("Programme no longer in place"))
                    {
                        //Initialize a new row that represents Purpose of programme.
                        rowProgramme = tblProgramme.AddRow();
                        // As in the standard template, programmes marked "Programme no longer in
                        // place" stop after the introduction row; a null UpdateType throws.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Purpose of programme", language));
                        String MonitoringPurpose = String.Empty;
                        // Purposes are translated and joined one per line.
                        foreach (String monitoringPurposeList in monitoringProgramme.MonitoringPurpose)
                        {
                            if (MonitoringPurpose.Equals(String.Empty))
                            {
                                MonitoringPurpose = txtLanguage.getMonitoringPurpose(monitoringPurposeList, language);
                            }
                            else
                            {
                                // A comma and a line break separate the entries.
                                MonitoringPurpose = MonitoringPurpose + "," + Environment.NewLine + txtLanguage.getMonitoringPurpose(monitoringPurposeList, language);
                            }
                        }
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(MonitoringPurpose);

                        //Condition to avoid an exception. Other EU or international policies to which programme contributes
                        if (monitoringProgramme.OtherPoliciesConventions != null)
                        {
                            //Initialize a new row that represents Other EU or international policies to which programme contributes.
                            rowProgramme = tblProgramme.AddRow();
                            // Added only when OtherPoliciesConventions is present.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Other EU or international policies to which programme contributes", language));
                            String OtherPoliciesConventions = String.Empty;
                            foreach (String OtherPoliciesConventionsList in monitoringProgramme.OtherPoliciesConventions)
                            {
                                if (OtherPoliciesConventions.Equals(String.Empty))
                                {
                                    // getDirectiveConvention translates each code.
                                    OtherPoliciesConventions = txtLanguage.getDirectiveConvention(OtherPoliciesConventionsList, language);
                                }
                                else
                                {
                                    OtherPoliciesConventions = OtherPoliciesConventions + "," + Environment.NewLine + txtLanguage.getDirectiveConvention(OtherPoliciesConventionsList, language);
                                }
                            }
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(OtherPoliciesConventions);
                        }

                        //Initialize a new row that represents Monitoring details.
                        rowProgramme = tblProgramme.AddRow();
                        // Monitoring details row with the darker shade.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Monitoring details", language));
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.MonitoringDetails);

                        //Initialize a new row that represents Ecosystem components, anthropogenic pressures and activities monitored.
                        rowProgramme = tblProgramme.AddRow();
                        // Start of the nested block whose label cell is merged down by
                        // countFeatures.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Ecosystem components, anthropogenic pressures and activities monitored", language));

                        //It has been created to combine cells in a right way.
                        Boolean firstFeature = true;
                        // Counts rows after the label row inside the block.
                        int countFeatures = 0;
                        // A missing Feature array throws here.
                        foreach (ART11_ProgrammesMonitoringProgrammeFeature featureShortList in monitoringProgramme.Feature)
                        {
                            //It is used to combine cells.
                            if (firstFeature)
                            {
                                // The first feature shares the label row.
                                firstFeature = false;
                                rowProgramme.Cells[1].MergeRight = 3;
                                rowProgramme.Cells[1].AddParagraph(txtLanguage.getFeature(featureShortList.Feature, language));
                            }
                            else
                            {
                                // Each extra feature row is counted for the column 0 merge.
                                countFeatures++;
                                MigraDoc.DocumentObjectModel.Tables.Row rFeature = tblProgramme.AddRow();
                                rFeature.Cells[1].MergeRight = 3;
                                rFeature.Cells[1].AddParagraph(txtLanguage.getFeature(featureShortList.Feature, language));
                            }

                            //Begin with the second level.
                            if (featureShortList.Element != null && featureShortList.Element.Length != 0)
                            {
                                // Element sub-block, with the label in column 1 and values in
                                // columns 2–4.
                                MigraDoc.DocumentObjectModel.Tables.Row rowElement = tblProgramme.AddRow();
                                rowElement.Cells[1].Shading.Color = Color.Parse("0xFFFBE4D5");
                                rowElement.Cells[1].AddParagraph(txtLanguage.getText("Elements monitored", language));

                                //It is used to combine cells in a right way.
                                Boolean firstElement = true;
                                // rowElement counts toward the feature span.
                                countFeatures++;
                                // Counts rows after rowElement for the element label merge.
                                int countElements = 0;
                                foreach (ART11_ProgrammesMonitoringProgrammeFeatureElement elementShortList in featureShortList.Element)
                                {
                                    //It is used to combine cells.
                                    if (firstElement)
                                    {
                                        firstElement = false;
                                        // Element value spans columns 2–4.
                                        rowElement.Cells[2].MergeRight = 2;
                                        rowElement.Cells[2].AddParagraph(txtLanguage.getElement(elementShortList.Element, language));
                                    }
                                    else
                                    {
                                        // Extra element rows count toward both the feature and
                                        // element spans.
                                        countFeatures++;
                                        countElements++;
                                        MigraDoc.DocumentObjectModel.Tables.Row rElement = tblProgramme.AddRow();
                                        rElement.Cells[2].MergeRight = 2;
                                        rElement.Cells[2].AddParagraph(txtLanguage.getElement(elementShortList.Element, language));
                                    }

                                    //Begin with the third level
                                    if (elementShortList.Criteria != null && elementShortList.Criteria.Length != 0)
                                    {
                                        // Criteria sub-block, with the label in column 2 and
                                        // values in columns 3–4.
                                        MigraDoc.DocumentObjectModel.Tables.Row rowCriteria = tblProgramme.AddRow();
                                        rowCriteria.Cells[2].Shading.Color = Color.Parse("0xFFFBE4D5");
                                        rowCriteria.Cells[2].AddParagraph(txtLanguage.getText("GES criteria addressed", language));

                                        //It is used to combine cells in a right way.
                                        Boolean firstCriteria = true;
                                        // rowCriteria counts toward the feature and element spans.
                                        countFeatures++;
                                        countElements++;
                                        // Counts rows after rowCriteria for the criteria label
                                        // merge.
                                        int countCriterias = 0;
                                        foreach (ART11_ProgrammesMonitoringProgrammeFeatureElementCriteria criteriasShortList in elementShortList.Criteria)
                                        {
                                            //It is used to combine cells.
                                            if (firstCriteria)
                                            {
                                                firstCriteria = false;
                                                // Criterion value spans columns 3–4.
                                                rowCriteria.Cells[3].MergeRight = 1;
                                                rowCriteria.Cells[3].AddParagraph(txtLanguage.getGESComponent(criteriasShortList.GEScriteria, language));
                                            }
                                            else
                                            {
                                                // Extra criterion rows count toward all three spans.
                                                countFeatures++;
                                                countElements++;
                                                countCriterias++;
                                                MigraDoc.DocumentObjectModel.Tables.Row rCriteria = tblProgramme.AddRow();
                                                rCriteria.Cells[3].MergeRight = 1;
                                                rCriteria.Cells[3].AddParagraph(txtLanguage.getGESComponent(criteriasShortList.GEScriteria, language));
                                            }

                                            //Begin with the fourth level (only if parameters exists)
                                            if (criteriasShortList.Parameter != null && criteriasShortList.Parameter.Length != 0)
                                            {
                                                // A parameter row under each criterion that has
                                                // parameters.
                                                MigraDoc.DocumentObjectModel.Tables.Row rowParameter = tblProgramme.AddRow();
                                                rowParameter.Cells[3].Shading.Color = Color.Parse("0xFFFBE4D5");
                                                rowParameter.Cells[3].AddParagraph(txtLanguage.getText("Parameters monitored", language));
                                                // The parameter row counts toward all three spans.
                                                countFeatures++;
                                                countElements++;
                                                countCriterias++;
                                                String Parameters = String.Empty;
                                                Boolean bParameterData = false;
                                                foreach (String ParameterList in criteriasShortList.Parameter)
                                                {
                                                    // "OTH" is excluded from the translated list and
                                                    // only raises the flag.
                                                    if (ParameterList.Equals("OTH"))
                                                    {
                                                        bParameterData = true;
                                                    }
                                                    else
                                                    {
                                                        if (Parameters.Equals(String.Empty))
                                                        {
                                                            // getParameter translates each code.
                                                            Parameters = txtLanguage.getParameter(ParameterList, language);
                                                        }
                                                        else
                                                        {
                                                            Parameters = Parameters + "," + Environment.NewLine + txtLanguage.getParameter(ParameterList, language);
                                                        }
                                                    }
                                                }
                                                // The free-text ParameterOther is added after the
                                                // coded values when "OTH" was present.
                                                if (bParameterData)
                                                {
                                                    if (Parameters.Equals(String.Empty))
                                                    {
                                                        Parameters = criteriasShortList.ParameterOther;
                                                    }
                                                    else
                                                    {
                                                        Parameters = Parameters + "," + Environment.NewLine + criteriasShortList.ParameterOther;
                                                    }
                                                }
                                                // Parameters occupy column 4 alone.
                                                rowParameter.Cells[4].AddParagraph(Parameters);
                                            }
                                        }
                                        // The criteria label covers its criterion and parameter
                                        // rows.
                                        rowCriteria.Cells[2].MergeDown = countCriterias;
                                    }
                                }
                                // The element label covers the whole element subtree.
                                rowElement.Cells[1].MergeDown = countElements;
                            }
                        }
                        // The top label covers every row of the nested block; see the worked
                        // example in convertART11_Programmes.
                        rowProgramme.Cells[0].MergeDown = countFeatures;

                        //Initialize a new row that represents Spatial scope.
                        rowProgramme = tblProgramme.AddRow();
                        // Spatial zones follow the nested block.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Spatial zones monitored", language));
                        String SpatialScopes = String.Empty;
                        // A null SpatialScope throws.
                        foreach (String SpatialScopesList in monitoringProgramme.SpatialScope)
                        {
                            if (SpatialScopes.Equals(String.Empty))
                            {
                                SpatialScopes = txtLanguage.getSpatialScope(SpatialScopesList, language);
                            }
                            else
                            {
                                SpatialScopes = SpatialScopes + "," + Environment.NewLine + txtLanguage.getSpatialScope(SpatialScopesList, language);
                            }
                        }
                        // Back to the full 11.5cm value span.
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(SpatialScopes);

                        //Initialize a new row that represents Temporal scope.
                        rowProgramme = tblProgramme.AddRow();
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Start(and end) date of the programme", language));
                        rowProgramme.Cells[1].MergeRight = 3;
                        // Temporal scope as written in the XML.
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.TemporalScope);

                        //Initialize a new row that represents Monitoring frequency.
                        rowProgramme = tblProgramme.AddRow();
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Frequency of the monitoring", language));
                        rowProgramme.Cells[1].MergeRight = 3;
                        // Single frequency code, translated.
                        rowProgramme.Cells[1].AddParagraph(txtLanguage.getFrequency(monitoringProgramme.MonitoringFrequency, language));

                        //Initialize a new row that represents Monitoring type.
                        rowProgramme = tblProgramme.AddRow();
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Type of monitoring", language));
                        String MonitoringType = String.Empty;
                        // A null MonitoringType throws.
                        foreach (String monitoringTypeList in monitoringProgramme.MonitoringType)
                        {
                            if (MonitoringType.Equals(String.Empty))
                            {
                                MonitoringType = txtLanguage.getMonitoringType(monitoringTypeList, language);
                            }
                            else
                            {
                                MonitoringType = MonitoringType + "," + Environment.NewLine + txtLanguage.getMonitoringType(monitoringTypeList, language);
                            }
                        }
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(MonitoringType);

                        //Check if Data management is available.
                        if (monitoringProgramme.DataManagement != null && !monitoringProgramme.DataManagement.Equals(String.Empty))
                        {
                            //Initialize a new row that represents Data management & access.
                            rowProgramme = tblProgramme.AddRow();
                            // Data management only when non-empty.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Data management and access", language));
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(monitoringProgramme.DataManagement);
                        }

                        //Check if Realated Indicator is available.
                        if (monitoringProgramme.RelatedIndicator != null && monitoringProgramme.RelatedIndicator.Length != 0)
                        {
                            //Initialize a new row that represents Indicators to which the programme contributes.
                            rowProgramme = tblProgramme.AddRow();
                            // Indicators only when at least one exists.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Indicators to which the programme contributes", language));
                            String RelatedIndicators = String.Empty;
                            foreach (ART11_ProgrammesMonitoringProgrammeRelatedIndicator RelatedIndicatorList in monitoringProgramme.RelatedIndicator)
                            {
                                if (RelatedIndicators.Equals(String.Empty))
                                {
                                    // "code - name" per indicator, untranslated.
                                    RelatedIndicators = RelatedIndicatorList.RelatedIndicator_code + " - " + RelatedIndicatorList.RelatedIndicator_name;
                                }
                                else
                                {
                                    RelatedIndicators = RelatedIndicators + "," + Environment.NewLine + RelatedIndicatorList.RelatedIndicator_code + " - " + RelatedIndicatorList.RelatedIndicator_name;
                                }
                            }
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(RelatedIndicators);
                        }

                        //Check if Details is available.
                        if (monitoringProgramme.Contact != null && !monitoringProgramme.Contact.Equals(String.Empty))
                        {
                            //Initialize a new row that represents Contact.
                            rowProgramme = tblProgramme.AddRow();
                            // Contact only when non-null and non-empty.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Contact", language));
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(monitoringProgramme.Contact);
                        }

                        //Check if References is available.
                        if (monitoringProgramme.References != null && !monitoringProgramme.References.Equals(String.Empty))
                        {
                            //Initialize a new row that represents References.
                            rowProgramme = tblProgramme.AddRow();
                            // References only when non-null and non-empty.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("References", language));
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(monitoringProgramme.References);
                        }
                    }
                }
                    //Create the PDF/RTF file that will be the output for the conversion.
                if (format.Equals("PDF"))
                {
                    // Unicode PDF rendering, as in the other converters.
                    PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
                    pdfRenderer.Document = document;
                    pdfRenderer.RenderDocument();
                    // Saves to the dialog path.
                    pdfRenderer.Save(fileName);
                }
                else
                {
                    // RTF for any other format.
                    RtfDocumentRenderer rtfRenderer = new RtfDocumentRenderer();
                    rtfRenderer.Render(document, fileName, null);
                }

                //Appropriate message to tell to the user that the convert process has been finished successfully.
                MessageBox.Show("The convert process for the Article 11 Programmes schema has been finished successfully.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                //Appropriate message to inform to the user that the process has failed.
                MessageBox.Show("The convert process for the Article 11 Programmes schema has failed. Please check that the input folder only contains XML files for the selected schema.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Convert the MSFD ART. 11 - Strategy schema to PDF.
        /// </summary>
        /// <param name="fileName">String object that represents the name (path + filename) of the file to be be generated.</param>
        /// <param name="format">String object that represents the format (PDF, RTF) of the file to be be generated.</param>
        /// <param name="language">Language of the file to be generated.</param>
        private void convertART11_Strategies_BE(String fileName, String format, String language)
        {
            // Strategy report with the Belgian three-logo header; the body matches
            // convertART11_Strategies and txtImageFile is not read.
            try
            {
                //Text object to get the language of the file.
                Texts txtLanguage = new Texts();

                //Serializer object that will be used to get all data from the XML file.
                ART11_Strategies strategies_Data = new ART11_Strategies();
                // The strategies serializer; a mismatched file lands in the catch.
                XmlSerializer serializer = new XmlSerializer(typeof(ART11_Strategies));
                using (StreamReader reader = new StreamReader(this.txtInputFile.Text))
                {
                    // Metadata entries each hold their own strategy list.
                    strategies_Data = (ART11_Strategies)serializer.Deserialize(reader);
                }

                //Set progress bar minimum and maximun values.
                pbConverter.Maximum = strategies_Data.Metadata.Length;
                // One progress step per Metadata entry, not per strategy.
                pbConverter.Value = 0;

                //Document object that represents the file to be created.
                Document document = new Document();

                //Initiliaze a new section for body and head/foot to be included in the PDF file.
                Section section = document.AddSection();
                // One section with the shared header and footer.
                section.PageSetup.DifferentFirstPageHeaderFooter = false;
                section.PageSetup.HeaderDistance = "1cm";
                //Table object that will be include a cell with the selected image (can have any size) and another cell with the standard MSFD image.
                MigraDoc.DocumentObjectModel.Tables.Table tblHeader = section.Headers.Primary.AddTable();
                // 5 + 5 + 6 = 16cm header, matching the Belgian programme report.
                tblHeader.AddColumn("5cm").Format.Alignment = ParagraphAlignment.Left;
                tblHeader.AddColumn("5cm").Format.Alignment = ParagraphAlignment.Right;
                tblHeader.AddColumn("6cm").Format.Alignment = ParagraphAlignment.Right;
                MigraDoc.DocumentObjectModel.Tables.Row rowHeader = tblHeader.AddRow();
                // Empty until the language switch fills it.
                String ImgLeft = String.Empty;
                String ImgCenter = String.Empty;
                // Same language-to-logo mapping as convertART11_Programmes_BE.
                switch (language)
                {
                    case "English":
                        // English pair.
                        ImgLeft = "Images/FOD_Eng_Q.jpg";
                        ImgCenter = "Images/logoMUMM_EN.jpg";
                        break;
                    case "Dutch":
                        // Dutch pair.
                        ImgLeft = "Images/FOD_nl_Q.jpg";
                        ImgCenter = "Images/logoBMM_NL.jpg";
                        break;
                    case "French":
                        // French pair.
                        ImgLeft = "Images/FOD_fr_Q.jpg";
                        ImgCenter = "Images/logoUGMM_FR.jpg";
                        break;
                }
                // Skipped when no logo was chosen for the language.
                if (!ImgLeft.Equals(String.Empty))
                {
                    Paragraph paraImgLeft = rowHeader.Cells[0].AddParagraph();
                    paraImgLeft.Format.Alignment = ParagraphAlignment.Left;
                    MigraDoc.DocumentObjectModel.Shapes.Image imgLeft = paraImgLeft.AddImage(ImageSource.FromFile(ImgLeft));
                    imgLeft.Height = "1.25cm";
                    imgLeft.LockAspectRatio = true;
                    imgLeft.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                    imgLeft.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                    imgLeft.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                    imgLeft.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                    imgLeft.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                }
                // Middle logo under the same empty test.
                if (!ImgCenter.Equals(String.Empty))
                {
                    Paragraph paraImgCenter = rowHeader.Cells[1].AddParagraph();
                    paraImgCenter.Format.Alignment = ParagraphAlignment.Left;
                    MigraDoc.DocumentObjectModel.Shapes.Image imgCenter = paraImgCenter.AddImage(ImageSource.FromFile(ImgCenter));
                    imgCenter.Height = "1.25cm";
                    imgCenter.LockAspectRatio = true;
                    imgCenter.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                    imgCenter.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                    imgCenter.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                    imgCenter.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                    imgCenter.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                }
                // MSFD logo in the third cell.
                Paragraph paraImgRight = rowHeader.Cells[2].AddParagraph();
                paraImgRight.Format.Alignment = ParagraphAlignment.Right;
                MigraDoc.DocumentObjectModel.Shapes.Image imgRight = paraImgRight.AddImage(ImageSource.FromFile("Images/MSFD-Logo.jpg"));
                imgRight.Height = "1.25cm";
                imgRight.LockAspectRatio = true;
                imgRight.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgRight.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgRight.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgRight.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgRight.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                Paragraph footer = new Paragraph();
                footer.AddPageField();
                // Strategies footer title translated into the template language.
                footer.AddText(txtLanguage.getText(" | MARINE STRATEGY FRAMEWORK DIRECTIVE – Monitoring strategies", language));
                footer.Format.Font.Name = "Calibri";
                footer.Format.Font.Size = 10;
                footer.Format.Font.Color = Colors.Gray;
                // Primary footer, with a clone for even pages below.
                section.Footers.Primary.Add(footer);
                section.Footers.EvenPage.Add(footer.Clone());

                //Standard style/font to be applied in all tables content.
                Style styleDefault = document.Styles.AddStyle("Table", "Normal");
                // Calibri 10 table text.
                styleDefault.Font.Name = "Calibri";
                styleDefault.Font.Size = 10;

                // Shared across both loops, so every strategy after the first starts a new page.
                Boolean firstTime = true;
                // The progress bar steps once per Metadata entry.
                foreach (ART11_StrategiesMetadata metadataShortList in strategies_Data.Metadata)
                {
                    //Update the progress bar
                    pbConverter.Value++;

                    // A null MonitoringStrategy array throws; each strategy gets its own table.
                    foreach (ART11_StrategiesMetadataMonitoringStrategy monitoringStrategy in metadataShortList.MonitoringStrategy)
                    {
                        //To avoid the system from being locked during the process.
                        Application.DoEvents();

                        //Check if is not the first element in the XML file.
                        if (firstTime)
                        {
                            // Cleared after the first strategy.
                            firstTime = false;
                        }
                        else
                        {
                            //Let start in a new page.
                            section.AddPageBreak();
                        }

                        //Include a blank row.
                        section.AddParagraph("");

                        //Create a table object that represents the main column and the information (column + rows).
                        Table tblStrategy = section.AddTable();
                        // Table formatting matches the other strategy reports.
                        tblStrategy.Style = "Table";
                        tblStrategy.Borders.Color = Colors.Black;
                        tblStrategy.Borders.Width = 0.25;
                        tblStrategy.Borders.Distance = "0.4cm";
                        // Two columns totalling 15.74cm.
                        tblStrategy.AddColumn("4.24cm").Format.Alignment = ParagraphAlignment.Left;
                        tblStrategy.AddColumn("11.5cm").Format.Alignment = ParagraphAlignment.Left;

                        //Initialize a new row that represents title of the table.
                        MigraDoc.DocumentObjectModel.Tables.Row rowStrategiy = tblStrategy.AddRow();
                        // Bold white title label on the title shade.
                        rowStrategiy.Cells[0].Format.Font.Bold = true;
                        rowStrategiy.Cells[0].Format.Font.Color = Colors.White;
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFF002060");
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("MONITORING STRATEGY", language));
                        // Descriptor translated with getGESComponent into the title row.
                        rowStrategiy.Cells[1].AddParagraph(txtLanguage.getGESComponent(monitoringStrategy.Descriptor, language));

                        //Initialize a new row that represents monitoring strategy
                        rowStrategiy = tblStrategy.AddRow();
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        // Looked up through Texts like the other labels, so it follows the
                        // Belgian template's language.
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Description of the monitoring strategy", language));
                        // Description text from the XML.
                        rowStrategiy.Cells[1].AddParagraph(monitoringStrategy.MonitoringStrategyDescription);

                        //Initialize a new row that represents gaps and plans
                        rowStrategiy = tblStrategy.AddRow();
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        // Gaps-and-plans label translated through Texts.
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Description of the gaps and plans to complete the implementation of monitoring", language));
                        // Free text from the XML.
                        rowStrategiy.Cells[1].AddParagraph(monitoringStrategy.Gaps_Plans);

                        //Check if Monitoring programmes is available.
                        if (monitoringStrategy.MonitoringProgrammes != null)
                        {
                            //Initialize a new row that represents Monitoring programmes that contribute to this strategy.
                            rowStrategiy = tblStrategy.AddRow();
                            // Added only when the MonitoringProgrammes array exists.
                            rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                            rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Monitoring programmes that contribute to this strategy", language));
                            String MonitoringProgrammes = String.Empty;
                            foreach (String MonitoringProgrammesList in monitoringStrategy.MonitoringProgrammes)
                            {
                                if (MonitoringProgrammes.Equals(String.Empty))
                                {
                                    // Entries are printed untranslated.
                                    MonitoringProgrammes = MonitoringProgrammesList;
                                }
                                else
                                {
                                    // A comma and a line break between entries.
                                    MonitoringProgrammes = MonitoringProgrammes + "," + Environment.NewLine + MonitoringProgrammesList;
                                }
                            }
                            rowStrategiy.Cells[1].AddParagraph(MonitoringProgrammes);
                        }
                    }
                }
                    //Create the PDF/RTF file that will be the output for the conversion.
                if (format.Equals("PDF"))
                {
                    // Unicode PDF rendering.
                    PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
                    pdfRenderer.Document = document;
                    pdfRenderer.RenderDocument();
                    // Saves to the chosen path.
                    pdfRenderer.Save(fileName);
                }
                else
                {
                    // RTF for any other format.
                    RtfDocumentRenderer rtfRenderer = new RtfDocumentRenderer();
                    rtfRenderer.Render(document, fileName, null);
                }

                //Appropriate message to tell to the user that the convert process has been finished successfully.
                MessageBox.Show("The convert process for the Article 11 Strategies schema has been finished successfully.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                //Appropriate message to inform to the user that the process has failed.
                MessageBox.Show("The convert process for the Article 11 Strategies schema has failed. Please check that the input folder only contains XML files for the selected schema.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Convert the MSFD ART. 11 - Programme schema to PDF.
        /// </summary>
        /// <param name="fileName">String object that represents the name (path + filename) of the file to be be generated.</param>
        /// <param name="format">String object that represents the format (PDF, RTF) of the file to be be generated.</param>
        /// <param name="language">Language of the file to be generated.</param>
        private void convertART11_Programmes_MT(String fileName, String format, String language)
        {
            // The body follows convertART11_Programmes but adds rows for areas, monitoring method,
            // quality control and data access. The header always shows three fixed logos, and
            // txtImageFile is ignored.
            try
            {
                //Text object to get the language of the file.
                Texts txtLanguage = new Texts();

                //Serializer object that will be used to get all data from the XML file.
                ART11_Programmes programmes_Data = new ART11_Programmes();
                // Same programmes serializer as the other programme converters.
                XmlSerializer serializer = new XmlSerializer(typeof(ART11_Programmes));
                using (StreamReader reader = new StreamReader(this.txtInputFile.Text))
                {
                    // Deserialized data; the loop below reads several arrays from each programme.
                    programmes_Data = (ART11_Programmes)serializer.Deserialize(reader);
                }

                //Set progress bar minimum and maximun values.
                pbConverter.Maximum = programmes_Data.MonitoringProgramme.Length;
                // One progress step per programme.
                pbConverter.Value = 0;

                //Document object that represents the file to be created.
                Document document = new Document();

                //Initiliaze a new section for body and head/foot to be included in the PDF file.
                Section section = document.AddSection();
                // One section, header and footer on every page.
                section.PageSetup.DifferentFirstPageHeaderFooter = false;
                section.PageSetup.HeaderDistance = "1cm";
                //Table object that will be include a cell with the selected image (can have any size) and another cell with the standard MSFD image.
                MigraDoc.DocumentObjectModel.Tables.Table tblHeader = section.Headers.Primary.AddTable();
                // 5 + 5 + 6 = 16cm header, as in the Belgian layout.
                tblHeader.AddColumn("5cm").Format.Alignment = ParagraphAlignment.Left;
                tblHeader.AddColumn("5cm").Format.Alignment = ParagraphAlignment.Right;
                tblHeader.AddColumn("6cm").Format.Alignment = ParagraphAlignment.Right;
                // One header row of three logo cells.
                MigraDoc.DocumentObjectModel.Tables.Row rowHeader = tblHeader.AddRow();

                // Unlike the Belgian and Standard headers, the left logo is added without any
                // condition.
                Paragraph paraImgLeft = rowHeader.Cells[0].AddParagraph();
                paraImgLeft.Format.Alignment = ParagraphAlignment.Left;
                // A fixed relative path; if the file is missing the whole conversion fails.
                MigraDoc.DocumentObjectModel.Shapes.Image imgLeft = paraImgLeft.AddImage(ImageSource.FromFile("Images/MT_MESDC_EN_logo.png"));
                // Same 1.25cm height as the other logos.
                imgLeft.Height = "1.25cm";
                imgLeft.LockAspectRatio = true;
                imgLeft.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgLeft.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgLeft.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgLeft.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgLeft.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;

                // The middle logo is also unconditional.
                Paragraph paraImgCenter = rowHeader.Cells[1].AddParagraph();
                paraImgCenter.Format.Alignment = ParagraphAlignment.Left;
                // A second fixed logo, loaded from the Images folder.
                MigraDoc.DocumentObjectModel.Shapes.Image imgCenter = paraImgCenter.AddImage(ImageSource.FromFile("Images/MT_ERA_Logo.jpg"));
                imgCenter.Height = "1.25cm";
                imgCenter.LockAspectRatio = true;
                imgCenter.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgCenter.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgCenter.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgCenter.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgCenter.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;

                // MSFD logo in the third cell.
                Paragraph paraImgRight = rowHeader.Cells[2].AddParagraph();
                paraImgRight.Format.Alignment = ParagraphAlignment.Right;
                MigraDoc.DocumentObjectModel.Shapes.Image imgRight = paraImgRight.AddImage(ImageSource.FromFile("Images/MSFD-Logo.jpg"));
                imgRight.Height = "1.25cm";
                imgRight.LockAspectRatio = true;
                imgRight.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgRight.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgRight.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgRight.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgRight.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                Paragraph footer = new Paragraph();
                footer.AddPageField();
                // Footer title translated into the language passed by btnConvert_Click
                // ("English").
                footer.AddText(txtLanguage.getText(" | MARINE STRATEGY FRAMEWORK DIRECTIVE – Monitoring programmes", language));
                footer.Format.Font.Name = "Calibri";
                footer.Format.Font.Size = 10;
                footer.Format.Font.Color = Colors.Gray;
                // Primary footer, plus a cloned copy for even pages.
                section.Footers.Primary.Add(footer);
                section.Footers.EvenPage.Add(footer.Clone());

                //Standard style/font to be applied in all tables content.
                Style styleDefault = document.Styles.AddStyle("Table", "Normal");
                // Calibri 10 "Table" style.
                styleDefault.Font.Name = "Calibri";
                styleDefault.Font.Size = 10;

                // Page break before every programme except the first.
                Boolean firstTime = true;
                // One table per programme in XML order.
                foreach (ART11_ProgrammesMonitoringProgramme monitoringProgramme in programmes_Data.MonitoringProgramme)
                {
                    //To avoid the system from being locked during the process.
                    Application.DoEvents();

                    //Update the progress bar
                    pbConverter.Value++;

                    //Check if is not the first element in the XML file.
                    if (firstTime)
                    {
                        // Cleared after the first programme.
                        firstTime = false;
                    }
                    else
                    {
                        //Let start in a new page.
                        section.AddPageBreak();
                    }

                    //Include a blank row.
                    section.AddParagraph("");

                    //Create a table object that represents the main column and the information (column + rows).
                    Table tblProgramme = section.AddTable();
                    // Same table formatting as the other programme reports.
                    tblProgramme.Style = "Table";
                    tblProgramme.Borders.Color = Colors.Black;
                    tblProgramme.Borders.Width = 0.25;
                    tblProgramme.Borders.Distance = "0.4cm";
                    // Five-column grid of 15.74cm for the nested rows.
                    tblProgramme.AddColumn("4.24cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("4cm").Format.Alignment = ParagraphAlignment.Left;

                    //Initialize a new row that represents title of the table.
                    MigraDoc.DocumentObjectModel.Tables.Row rowProgramme = tblProgramme.AddRow();
                    // Title row label formatting.
                    rowProgramme.Cells[0].Format.Font.Bold = true;
                    rowProgramme.Cells[0].Format.Font.Color = Colors.White;
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFF002060");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("MONITORING PROGRAMME", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Title value "code - name".
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.ProgrammeCode + " - " + monitoringProgramme.ProgrammeName);

                    //Initialize a new row that represents Description of the monitoring programme.
                    rowProgramme = tblProgramme.AddRow();
                    // Introduction row with the darker shade.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Introduction/overview of programme", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Description from the XML.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.ProgrammeDescription);

                    //Special condition. "Programme no longer in place" option from Update Type data.
                    if (!monitoringProgramme.UpdateType.Equals("Programme no longer in place"))
                    {
                        //Initialize a new row that represents Purpose of programme.
                        rowProgramme = tblProgramme.AddRow();
                        // Reached only for programmes not marked "Programme no longer in place"; a
                        // null UpdateType throws.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Purpose of programme", language));
                        String MonitoringPurpose = String.Empty;
                        // A null MonitoringPurpose throws.
                        foreach (String monitoringPurposeList in monitoringProgramme.MonitoringPurpose)
                        {
                            if (MonitoringPurpose.Equals(String.Empty))
                            {
                                MonitoringPurpose = txtLanguage.getMonitoringPurpose(monitoringPurposeList, language);
                            }
                            else
                            {
                                // Entries joined with a comma and a line break.
                                MonitoringPurpose = MonitoringPurpose + "," + Environment.NewLine + txtLanguage.getMonitoringPurpose(monitoringPurposeList, language);
                            }
                        }
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(MonitoringPurpose);

                        //Condition to avoid an exception. Other EU or international policies to which programme contributes
                        if (monitoringProgramme.OtherPoliciesConventions != null)
                        {
                            //Initialize a new row that represents Other EU or international policies to which programme contributes.
                            rowProgramme = tblProgramme.AddRow();
                            // Present only when OtherPoliciesConventions exists.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Other EU or international policies to which programme contributes", language));
                            String OtherPoliciesConventions = String.Empty;
                            foreach (String OtherPoliciesConventionsList in monitoringProgramme.OtherPoliciesConventions)
                            {
                                if (OtherPoliciesConventions.Equals(String.Empty))
                                {
                                    // Codes translated with getDirectiveConvention.
                                    OtherPoliciesConventions = txtLanguage.getDirectiveConvention(OtherPoliciesConventionsList, language);
                                }
                                else
                                {
                                    OtherPoliciesConventions = OtherPoliciesConventions + "," + Environment.NewLine + txtLanguage.getDirectiveConvention(OtherPoliciesConventionsList, language);
                                }
                            }
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(OtherPoliciesConventions);
                        }

                        //Initialize a new row that represents Monitoring details.
                        rowProgramme = tblProgramme.AddRow();
                        // Monitoring details row with the darker shade.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Monitoring details", language));
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.MonitoringDetails);

                        //Initialize a new row that represents Ecosystem components, anthropogenic pressures and activities monitored.
                        rowProgramme = tblProgramme.AddRow();
                        // Nested block label, later merged down by countFeatures.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Ecosystem components, anthropogenic pressures and activities monitored", language));

                        //It has been created to combine cells in a right way.
                        Boolean firstFeature = true;
                        // Counts rows after the label row for the column 0 merge.
                        int countFeatures = 0;
                        // A null Feature array throws.
                        foreach (ART11_ProgrammesMonitoringProgrammeFeature featureShortList in monitoringProgramme.Feature)
                        {
                            //It is used to combine cells.
                            if (firstFeature)
                            {
                                // The first feature shares the label row.
                                firstFeature = false;
                                rowProgramme.Cells[1].MergeRight = 3;
                                rowProgramme.Cells[1].AddParagraph(txtLanguage.getFeature(featureShortList.Feature, language));
                            }
                            else
                            {
                                // Extra feature rows are counted.
                                countFeatures++;
                                MigraDoc.DocumentObjectModel.Tables.Row rFeature = tblProgramme.AddRow();
                                rFeature.Cells[1].MergeRight = 3;
                                rFeature.Cells[1].AddParagraph(txtLanguage.getFeature(featureShortList.Feature, language));
                            }

                            //Begin with the second level.
                            if (featureShortList.Element != null && featureShortList.Element.Length != 0)
                            {
                                // Element sub-block starts one column in.
                                MigraDoc.DocumentObjectModel.Tables.Row rowElement = tblProgramme.AddRow();
                                rowElement.Cells[1].Shading.Color = Color.Parse("0xFFFBE4D5");
                                rowElement.Cells[1].AddParagraph(txtLanguage.getText("Elements monitored", language));

                                //It is used to combine cells in a right way.
                                Boolean firstElement = true;
                                // rowElement is counted in the feature span.
                                countFeatures++;
                                // Counts rows after rowElement for its label merge.
                                int countElements = 0;
                                foreach (ART11_ProgrammesMonitoringProgrammeFeatureElement elementShortList in featureShortList.Element)
                                {
                                    //It is used to combine cells.
                                    if (firstElement)
                                    {
                                        firstElement = false;
                                        // Columns 2–4 for the element value.
                                        rowElement.Cells[2].MergeRight = 2;
                                        rowElement.Cells[2].AddParagraph(txtLanguage.getElement(elementShortList.Element, language));
                                    }
                                    else
                                    {
                                        // Extra element rows count for the feature and element
                                        // spans.
                                        countFeatures++;
                                        countElements++;
                                        MigraDoc.DocumentObjectModel.Tables.Row rElement = tblProgramme.AddRow();
                                        rElement.Cells[2].MergeRight = 2;
                                        rElement.Cells[2].AddParagraph(txtLanguage.getElement(elementShortList.Element, language));
                                    }

                                    //Begin with the third level
                                    if (elementShortList.Criteria != null && elementShortList.Criteria.Length != 0)
                                    {
                                        // Criteria sub-block starts in column 2.
                                        MigraDoc.DocumentObjectModel.Tables.Row rowCriteria = tblProgramme.AddRow();
                                        rowCriteria.Cells[2].Shading.Color = Color.Parse("0xFFFBE4D5");
                                        rowCriteria.Cells[2].AddParagraph(txtLanguage.getText("GES criteria addressed", language));

                                        //It is used to combine cells in a right way.
                                        Boolean firstCriteria = true;
                                        // rowCriteria is counted in the feature and element spans.
                                        countFeatures++;
                                        countElements++;
                                        // Counts rows after rowCriteria for its label merge.
                                        int countCriterias = 0;
                                        foreach (ART11_ProgrammesMonitoringProgrammeFeatureElementCriteria criteriasShortList in elementShortList.Criteria)
                                        {
                                            //It is used to combine cells.
                                            if (firstCriteria)
                                            {
                                                firstCriteria = false;
                                                // Columns 3–4 for the criterion value.
                                                rowCriteria.Cells[3].MergeRight = 1;
                                                rowCriteria.Cells[3].AddParagraph(txtLanguage.getGESComponent(criteriasShortList.GEScriteria, language));
                                            }
                                            else
                                            {
                                                // Extra criterion rows count for all three spans.
                                                countFeatures++;
                                                countElements++;
                                                countCriterias++;
                                                MigraDoc.DocumentObjectModel.Tables.Row rCriteria = tblProgramme.AddRow();
                                                rCriteria.Cells[3].MergeRight = 1;
                                                rCriteria.Cells[3].AddParagraph(txtLanguage.getGESComponent(criteriasShortList.GEScriteria, language));
                                            }

                                            //Begin with the fourth level (only if parameters exists)
                                            if (criteriasShortList.Parameter != null && criteriasShortList.Parameter.Length != 0)
                                            {
                                                // Parameter row with the label in column 3 and
                                                // values in column 4.
                                                MigraDoc.DocumentObjectModel.Tables.Row rowParameter = tblProgramme.AddRow();
                                                rowParameter.Cells[3].Shading.Color = Color.Parse("0xFFFBE4D5");
                                                rowParameter.Cells[3].AddParagraph(txtLanguage.getText("Parameters monitored", language));
                                                // Counted in all three spans.
                                                countFeatures++;
                                                countElements++;
                                                countCriterias++;
                                                String Parameters = String.Empty;
                                                Boolean bParameterData = false;
                                                foreach (String ParameterList in criteriasShortList.Parameter)
                                                {
                                                    // "OTH" is excluded from the list and only sets the
                                                    // flag.
                                                    if (ParameterList.Equals("OTH"))
                                                    {
                                                        bParameterData = true;
                                                    }
                                                    else
                                                    {
                                                        if (Parameters.Equals(String.Empty))
                                                        {
                                                            // getParameter translates each code.
                                                            Parameters = txtLanguage.getParameter(ParameterList, language);
                                                        }
                                                        else
                                                        {
                                                            Parameters = Parameters + "," + Environment.NewLine + txtLanguage.getParameter(ParameterList, language);
                                                        }
                                                    }
                                                }
                                                // ParameterOther is added last when "OTH" was
                                                // present.
                                                if (bParameterData)
                                                {
                                                    if (Parameters.Equals(String.Empty))
                                                    {
                                                        Parameters = criteriasShortList.ParameterOther;
                                                    }
                                                    else
                                                    {
                                                        Parameters = Parameters + "," + Environment.NewLine + criteriasShortList.ParameterOther;
                                                    }
                                                }
                                                // Values in column 4 only.
                                                rowParameter.Cells[4].AddParagraph(Parameters);
                                            }
                                        }
                                        // The criteria label spans its subtree.
                                        rowCriteria.Cells[2].MergeDown = countCriterias;
                                    }
                                }
                                // The element label spans its subtree.
                                rowElement.Cells[1].MergeDown = countElements;
                            }
                        }
                        // The top label spans the whole nested block.
                        rowProgramme.Cells[0].MergeDown = countFeatures;

                        //Initialize a new row that represents Spatial scope.
                        rowProgramme = tblProgramme.AddRow();
                        // Spatial zones follow the nested block.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Spatial zones monitored", language));
                        String SpatialScopes = String.Empty;
                        // A null SpatialScope throws.
                        foreach (String SpatialScopesList in monitoringProgramme.SpatialScope)
                        {
                            if (SpatialScopes.Equals(String.Empty))
                            {
                                SpatialScopes = txtLanguage.getSpatialScope(SpatialScopesList, language);
                            }
                            else
                            {
                                SpatialScopes = SpatialScopes + "," + Environment.NewLine + txtLanguage.getSpatialScope(SpatialScopesList, language);
                            }
                        }
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(SpatialScopes);

                        //Initialize a new row that represents Area(s) where the programme takes place.
                        rowProgramme = tblProgramme.AddRow();
                        // Row that only this Malta converter labels "Area(s) where the programme
                        // takes place"; it lists the marine reporting units.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Area(s) where the programme takes place", language));
                        String MarineReportingUnit = String.Empty;
                        // MarineReportingUnit is iterated without a null check here, so a
                        // programme with none throws and the conversion fails.
                        foreach (String MarineReportingUnitList in monitoringProgramme.MarineReportingUnit)
                        {
                            if (MarineReportingUnit.Equals(String.Empty))
                            {
                                // Unit identifiers are printed as written, not translated.
                                MarineReportingUnit = MarineReportingUnitList;
                            }
                            else
                            {
                                // A comma and a line break between units.
                                MarineReportingUnit = MarineReportingUnit + "," + Environment.NewLine + MarineReportingUnitList;
                            }
                        }
                        // Full 11.5cm value span.
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(MarineReportingUnit);

                        //Initialize a new row that represents Temporal scope.
                        rowProgramme = tblProgramme.AddRow();
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Start(and end) date of the programme", language));
                        rowProgramme.Cells[1].MergeRight = 3;
                        // Temporal scope as written in the XML.
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.TemporalScope);

                        //Initialize a new row that represents Monitoring frequency.
                        rowProgramme = tblProgramme.AddRow();
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Frequency of the monitoring", language));
                        rowProgramme.Cells[1].MergeRight = 3;
                        // Frequency code translated with getFrequency.
                        rowProgramme.Cells[1].AddParagraph(txtLanguage.getFrequency(monitoringProgramme.MonitoringFrequency, language));

                        //Initialize a new row that represents Monitoring type.
                        rowProgramme = tblProgramme.AddRow();
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Type of monitoring", language));
                        String MonitoringType = String.Empty;
                        // A null MonitoringType throws.
                        foreach (String monitoringTypeList in monitoringProgramme.MonitoringType)
                        {
                            if (MonitoringType.Equals(String.Empty))
                            {
                                MonitoringType = txtLanguage.getMonitoringType(monitoringTypeList, language);
                            }
                            else
                            {
                                MonitoringType = MonitoringType + "," + Environment.NewLine + txtLanguage.getMonitoringType(monitoringTypeList, language);
                            }
                        }
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(MonitoringType);

                        //Initialize a new row that represents Monitoring method.
                        rowProgramme = tblProgramme.AddRow();
                        // Monitoring method row, present for every programme that reaches this
                        // branch.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Monitoring method", language));
                        // Starts empty; a null MonitoringMethod array leaves the cell empty unless
                        // the free text is added below.
                        String MonitoringMethod = String.Empty;
                        // Set when "OTH" appears among the method codes.
                        Boolean bMonitoringMethodData = false;
                        // The null check lets programmes without method codes still produce the
                        // row.
                        if (monitoringProgramme.MonitoringMethod != null)
                        {
                            // An index loop over the method codes, in XML order.
                            for (int i = 0; i < monitoringProgramme.MonitoringMethod.Length; i++)
                            {
                                //Special condition. "Other" option has especial treatment.
                                if (monitoringProgramme.MonitoringMethod[i].Equals("OTH"))
                                {
                                    // "OTH" is not translated; it only sets the flag.
                                    bMonitoringMethodData = true;
                                }
                                else
                                {
                                    if (MonitoringMethod.Equals(String.Empty))
                                    {
                                        // getMonitoringMethod translates each code.
                                        MonitoringMethod = txtLanguage.getMonitoringMethod(monitoringProgramme.MonitoringMethod[i], language);
                                    }
                                    else
                                    {
                                        // Later codes follow a comma and a line break.
                                        MonitoringMethod = MonitoringMethod + "," + Environment.NewLine + txtLanguage.getMonitoringMethod(monitoringProgramme.MonitoringMethod[i], language);
                                    }
                                }
                            }
                        }
                        // MonitoringMethodOther is added after all coded methods, on its own line.
                        // ["M1","OTH"] gives "t(M1)," followed by the free text.
                        if (bMonitoringMethodData)
                        {
                            if (MonitoringMethod.Equals(String.Empty))
                            {
                                // With "OTH" as the only code, the free text stands alone.
                                MonitoringMethod = monitoringProgramme.MonitoringMethodOther;
                            }
                            else
                            {
                                MonitoringMethod = MonitoringMethod + "," + Environment.NewLine + monitoringProgramme.MonitoringMethodOther;
                            }
                        }
                        // Method values span columns 1–4.
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(MonitoringMethod);

                        //Initialize a new row that represents Quality control.
                        rowProgramme = tblProgramme.AddRow();
                        // Quality control row, always present in this branch.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Quality control", language));
                        rowProgramme.Cells[1].MergeRight = 3;
                        // QualityControl text from the XML.
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.QualityControl);

                        //Check if Data management is available.
                        if (monitoringProgramme.DataManagement != null && !monitoringProgramme.DataManagement.Equals(String.Empty))
                        {
                            //Initialize a new row that represents Data management & access.
                            rowProgramme = tblProgramme.AddRow();
                            // Data management only when non-null and non-empty.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Data management and access", language));
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(monitoringProgramme.DataManagement);
                        }

                        //Initialize a new row that represents Access to monitoring data.
                        rowProgramme = tblProgramme.AddRow();
                        // The data-access row is always added; a null DataAccess array leaves the
                        // cell empty.
                        rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Access to monitoring data", language));
                        // Joined access entries, printed untranslated.
                        String dataAccess = String.Empty;
                        if (monitoringProgramme.DataAccess != null)
                        {
                            // Index loop over the access entries.
                            for (int i = 0; i < monitoringProgramme.DataAccess.Length; i++)
                            {
                                if (dataAccess.Equals(String.Empty))
                                {
                                    // The first entry has no separator.
                                    dataAccess = monitoringProgramme.DataAccess[i];
                                }
                                else
                                {
                                    // Later entries follow a comma and a line break.
                                    dataAccess = dataAccess + "," + Environment.NewLine + monitoringProgramme.DataAccess[i];
                                }
                            }
                        }
                        // Full-width value cell, even when empty.
                        rowProgramme.Cells[1].MergeRight = 3;
                        rowProgramme.Cells[1].AddParagraph(dataAccess);

                        //Check if Realated Indicator is available.
                        if (monitoringProgramme.RelatedIndicator != null && monitoringProgramme.RelatedIndicator.Length != 0)
                        {
                            //Initialize a new row that represents Indicators to which the programme contributes.
                            rowProgramme = tblProgramme.AddRow();
                            // Indicators only when at least one exists.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Indicators to which the programme contributes", language));
                            String RelatedIndicators = String.Empty;
                            foreach (ART11_ProgrammesMonitoringProgrammeRelatedIndicator RelatedIndicatorList in monitoringProgramme.RelatedIndicator)
                            {
                                if (RelatedIndicators.Equals(String.Empty))
                                {
                                    // "code - name" per indicator, untranslated.
                                    RelatedIndicators = RelatedIndicatorList.RelatedIndicator_code + " - " + RelatedIndicatorList.RelatedIndicator_name;
                                }
                                else
                                {
                                    RelatedIndicators = RelatedIndicators + "," + Environment.NewLine + RelatedIndicatorList.RelatedIndicator_code + " - " + RelatedIndicatorList.RelatedIndicator_name;
                                }
                            }
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(RelatedIndicators);
                        }

                        //Check if Details is available.
                        if (monitoringProgramme.Contact != null)
                        {
                            //Initialize a new row that represents Contact.
                            rowProgramme = tblProgramme.AddRow();
                            // Only null is checked here, so an empty Contact string still adds a
                            // row with an empty value.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Contact", language));
                            rowProgramme.Cells[1].MergeRight = 3;
                            // Contact text from the XML.
                            rowProgramme.Cells[1].AddParagraph(monitoringProgramme.Contact);
                        }

                        //Check if References is available.
                        if (monitoringProgramme.References != null)
                        {
                            //Initialize a new row that represents References.
                            rowProgramme = tblProgramme.AddRow();
                            // As with Contact, only null suppresses the references row.
                            rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFA8D08D");
                            rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("References", language));
                            rowProgramme.Cells[1].MergeRight = 3;
                            // References text from the XML.
                            rowProgramme.Cells[1].AddParagraph(monitoringProgramme.References);
                        }
                    }
                }
                    //Create the PDF/RTF file that will be the output for the conversion.
                if (format.Equals("PDF"))
                {
                    // Unicode PDF rendering.
                    PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
                    pdfRenderer.Document = document;
                    pdfRenderer.RenderDocument();
                    // Writes the chosen file.
                    pdfRenderer.Save(fileName);
                }
                else
                {
                    // RTF for any other format.
                    RtfDocumentRenderer rtfRenderer = new RtfDocumentRenderer();
                    rtfRenderer.Render(document, fileName, null);
                }

                //Appropriate message to tell to the user that the convert process has been finished successfully.
                MessageBox.Show("The convert process for the Article 11 Programmes schema has been finished successfully.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                //Appropriate message to inform to the user that the process has failed.
                MessageBox.Show("The convert process for the Article 11 Programmes schema has failed. Please check that the input folder only contains XML files for the selected schema.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Convert the MSFD ART. 11 - Strategy schema to PDF.
        /// </summary>
        /// <param name="fileName">String object that represents the name (path + filename) of the file to be be generated.</param>
        /// <param name="format">String object that represents the format (PDF, RTF) of the file to be be generated.</param>
        /// <param name="language">Language of the file to be generated.</param>
        private void convertART11_Strategies_MT(String fileName, String format, String language)
        {
            // Strategy report with the fixed three-logo Malta header; the table rows match
            // convertART11_Strategies.
            try
            {
                //Text object to get the language of the file.
                Texts txtLanguage = new Texts();

                //Serializer object that will be used to get all data from the XML file.
                ART11_Strategies strategies_Data = new ART11_Strategies();
                // The strategies serializer; a file of the wrong type lands in the catch.
                XmlSerializer serializer = new XmlSerializer(typeof(ART11_Strategies));
                using (StreamReader reader = new StreamReader(this.txtInputFile.Text))
                {
                    // Metadata entries each hold a strategy list.
                    strategies_Data = (ART11_Strategies)serializer.Deserialize(reader);
                }

                //Set progress bar minimum and maximun values.
                pbConverter.Maximum = strategies_Data.Metadata.Length;
                // One progress step per Metadata entry.
                pbConverter.Value = 0;

                //Document object that represents the file to be created.
                Document document = new Document();

                //Initiliaze a new section for body and head/foot to be included in the PDF file.
                Section section = document.AddSection();
                // Shared header and footer for every page.
                section.PageSetup.DifferentFirstPageHeaderFooter = false;
                section.PageSetup.HeaderDistance = "1cm";
                //Table object that will be include a cell with the selected image (can have any size) and another cell with the standard MSFD image.
                MigraDoc.DocumentObjectModel.Tables.Table tblHeader = section.Headers.Primary.AddTable();
                // Three-column 16cm header.
                tblHeader.AddColumn("5cm").Format.Alignment = ParagraphAlignment.Left;
                tblHeader.AddColumn("5cm").Format.Alignment = ParagraphAlignment.Right;
                tblHeader.AddColumn("6cm").Format.Alignment = ParagraphAlignment.Right;
                MigraDoc.DocumentObjectModel.Tables.Row rowHeader = tblHeader.AddRow();

                // Left logo added unconditionally.
                Paragraph paraImgLeft = rowHeader.Cells[0].AddParagraph();
                paraImgLeft.Format.Alignment = ParagraphAlignment.Left;
                // The same fixed left logo as the Malta programme report.
                MigraDoc.DocumentObjectModel.Shapes.Image imgLeft = paraImgLeft.AddImage(ImageSource.FromFile("Images/MT_MESDC_EN_logo.png"));
                imgLeft.Height = "1.25cm";
                imgLeft.LockAspectRatio = true;
                imgLeft.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgLeft.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgLeft.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgLeft.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgLeft.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;

                // Middle logo, also unconditional.
                Paragraph paraImgCenter = rowHeader.Cells[1].AddParagraph();
                paraImgCenter.Format.Alignment = ParagraphAlignment.Left;
                // The same middle logo file as the Malta programme report.
                MigraDoc.DocumentObjectModel.Shapes.Image imgCenter = paraImgCenter.AddImage(ImageSource.FromFile("Images/MT_ERA_Logo.jpg"));
                imgCenter.Height = "1.25cm";
                imgCenter.LockAspectRatio = true;
                imgCenter.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgCenter.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgCenter.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgCenter.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgCenter.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;

                // MSFD logo in the third cell.
                Paragraph paraImgRight = rowHeader.Cells[2].AddParagraph();
                paraImgRight.Format.Alignment = ParagraphAlignment.Right;
                MigraDoc.DocumentObjectModel.Shapes.Image imgRight = paraImgRight.AddImage(ImageSource.FromFile("Images/MSFD-Logo.jpg"));
                imgRight.Height = "1.25cm";
                imgRight.LockAspectRatio = true;
                imgRight.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgRight.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgRight.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgRight.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgRight.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                Paragraph footer = new Paragraph();
                footer.AddPageField();
                // Strategies footer title, translated for "English".
                footer.AddText(txtLanguage.getText(" | MARINE STRATEGY FRAMEWORK DIRECTIVE – Monitoring strategies", language));
                footer.Format.Font.Name = "Calibri";
                footer.Format.Font.Size = 10;
                footer.Format.Font.Color = Colors.Gray;
                // Primary footer, with a clone for even pages.
                section.Footers.Primary.Add(footer);
                section.Footers.EvenPage.Add(footer.Clone());

                //Standard style/font to be applied in all tables content.
                Style styleDefault = document.Styles.AddStyle("Table", "Normal");
                // Calibri 10 "Table" style.
                styleDefault.Font.Name = "Calibri";
                styleDefault.Font.Size = 10;

                // Spans both loops, so every strategy after the first starts a new page.
                Boolean firstTime = true;
                // Progress steps once per Metadata entry.
                foreach (ART11_StrategiesMetadata metadataShortList in strategies_Data.Metadata)
                {
                    //Update the progress bar
                    pbConverter.Value++;

                    // A null MonitoringStrategy array throws; one table per strategy.
                    foreach (ART11_StrategiesMetadataMonitoringStrategy monitoringStrategy in metadataShortList.MonitoringStrategy)
                    {
                        //To avoid the system from being locked during the process.
                        Application.DoEvents();

                        //Check if is not the first element in the XML file.
                        if (firstTime)
                        {
                            // Cleared after the first strategy.
                            firstTime = false;
                        }
                        else
                        {
                            //Let start in a new page.
                            section.AddPageBreak();
                        }

                        //Include a blank row.
                        section.AddParagraph("");

                        //Create a table object that represents the main column and the information (column + rows).
                        Table tblStrategy = section.AddTable();
                        // Same table formatting as the other strategy reports.
                        tblStrategy.Style = "Table";
                        tblStrategy.Borders.Color = Colors.Black;
                        tblStrategy.Borders.Width = 0.25;
                        tblStrategy.Borders.Distance = "0.4cm";
                        // Two columns totalling 15.74cm.
                        tblStrategy.AddColumn("4.24cm").Format.Alignment = ParagraphAlignment.Left;
                        tblStrategy.AddColumn("11.5cm").Format.Alignment = ParagraphAlignment.Left;

                        //Initialize a new row that represents title of the table.
                        MigraDoc.DocumentObjectModel.Tables.Row rowStrategiy = tblStrategy.AddRow();
                        // Title label formatting.
                        rowStrategiy.Cells[0].Format.Font.Bold = true;
                        rowStrategiy.Cells[0].Format.Font.Color = Colors.White;
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFF002060");
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("MONITORING STRATEGY", language));
                        // Descriptor translated into the title row's value cell.
                        rowStrategiy.Cells[1].AddParagraph(txtLanguage.getGESComponent(monitoringStrategy.Descriptor, language));

                        //Initialize a new row that represents monitoring strategy
                        rowStrategiy = tblStrategy.AddRow();
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowStrategiy.Cells[0].AddParagraph("Description of the monitoring strategy");
                        // Description text from the XML.
                        rowStrategiy.Cells[1].AddParagraph(monitoringStrategy.MonitoringStrategyDescription);

                        //Initialize a new row that represents gaps and plans
                        rowStrategiy = tblStrategy.AddRow();
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        // Gaps-and-plans label translated through Texts.
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Description of the gaps and plans to complete the implementation of monitoring", language));
                        // Free text from the XML.
                        rowStrategiy.Cells[1].AddParagraph(monitoringStrategy.Gaps_Plans);

                        //Check if Monitoring programmes is available.
                        if (monitoringStrategy.MonitoringProgrammes != null)
                        {
                            //Initialize a new row that represents Monitoring programmes that contribute to this strategy.
                            rowStrategiy = tblStrategy.AddRow();
                            // Added only when MonitoringProgrammes exists.
                            rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                            rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Monitoring programmes that contribute to this strategy", language));
                            String MonitoringProgrammes = String.Empty;
                            foreach (String MonitoringProgrammesList in monitoringStrategy.MonitoringProgrammes)
                            {
                                if (MonitoringProgrammes.Equals(String.Empty))
                                {
                                    // Entries printed untranslated.
                                    MonitoringProgrammes = MonitoringProgrammesList;
                                }
                                else
                                {
                                    // A comma and a line break between entries.
                                    MonitoringProgrammes = MonitoringProgrammes + "," + Environment.NewLine + MonitoringProgrammesList;
                                }
                            }
                            rowStrategiy.Cells[1].AddParagraph(MonitoringProgrammes);
                        }
                    }
                }
                    //Create the PDF/RTF file that will be the output for the conversion.
                if (format.Equals("PDF"))
                {
                    // Unicode PDF rendering.
                    PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
                    pdfRenderer.Document = document;
                    pdfRenderer.RenderDocument();
                    // Saves to the chosen path.
                    pdfRenderer.Save(fileName);
                }
                else
                {
                    // RTF for any other format.
                    RtfDocumentRenderer rtfRenderer = new RtfDocumentRenderer();
                    rtfRenderer.Render(document, fileName, null);
                }

                //Appropriate message to tell to the user that the convert process has been finished successfully.
                MessageBox.Show("The convert process for the Article 11 Strategies schema has been finished successfully.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                //Appropriate message to inform to the user that the process has failed.
                MessageBox.Show("The convert process for the Article 11 Strategies schema has failed. Please check that the input folder only contains XML files for the selected schema.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Convert the MSFD ART. 11 - Programme schema to PDF.
        /// </summary>
        /// <param name="fileName">String object that represents the name (path + filename) of the file to be be generated.</param>
        /// <param name="format">String object that represents the format (PDF, RTF) of the file to be be generated.</param>
        /// <param name="language">Language of the file to be generated.</param>
        private void convertART11_Programmes_DE(String fileName, String format, String language)
        {
            // Builds a fixed-order programme table in which every row is present for every
            // programme, and missing values leave empty cells instead of removing rows. There is
            // no "Programme no longer in place" branch, and the nested feature block comes near
            // the end. The header uses the optional organisation image from txtImageFile.
            try
            {
                //Text object to get the language of the file.
                Texts txtLanguage = new Texts();

                //Serializer object that will be used to get all data from the XML file.
                ART11_Programmes programmes_Data = new ART11_Programmes();
                // Programmes serializer, as in the other programme converters.
                XmlSerializer serializer = new XmlSerializer(typeof(ART11_Programmes));
                using (StreamReader reader = new StreamReader(this.txtInputFile.Text))
                {
                    // The deserialized programmes drive the loop below.
                    programmes_Data = (ART11_Programmes)serializer.Deserialize(reader);
                }

                //Set progress bar minimum and maximun values.
                pbConverter.Maximum = programmes_Data.MonitoringProgramme.Length;
                // One progress step per programme.
                pbConverter.Value = 0;

                //Document object that represents the file to be created.
                Document document = new Document();

                //Initiliaze a new section for body and head/foot to be included in the PDF file.
                Section section = document.AddSection();
                // One section, header and footer on every page.
                section.PageSetup.DifferentFirstPageHeaderFooter = false;
                section.PageSetup.HeaderDistance = "1cm";
                //Table object that will be include a cell with the selected image (can have any size) and another cell with the standard MSFD image.
                MigraDoc.DocumentObjectModel.Tables.Table tblHeader = section.Headers.Primary.AddTable();
                // Columns of 10cm and 6cm total 16cm; this header gives the organisation image a
                // wider left cell than the 8cm Standard layout.
                tblHeader.AddColumn("10cm").Format.Alignment = ParagraphAlignment.Left;
                // The MSFD logo in the 6cm right cell.
                tblHeader.AddColumn("6cm").Format.Alignment = ParagraphAlignment.Right;
                // One header row.
                MigraDoc.DocumentObjectModel.Tables.Row rowHeader = tblHeader.AddRow();
                // Organisation image only when a path was chosen; the German template keeps the
                // image inputs visible for this.
                if (!this.txtImageFile.Text.Equals(String.Empty))
                {
                    Paragraph paraImgLeft = rowHeader.Cells[0].AddParagraph();
                    paraImgLeft.Format.Alignment = ParagraphAlignment.Left;
                    // Loads the user-chosen image; a file that cannot be read aborts the
                    // conversion.
                    MigraDoc.DocumentObjectModel.Shapes.Image imgLeft = paraImgLeft.AddImage(ImageSource.FromFile(this.txtImageFile.Text));
                    // Same 1.25cm height, with the width following the image proportions.
                    imgLeft.Height = "1.25cm";
                    imgLeft.LockAspectRatio = true;
                    imgLeft.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                    imgLeft.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                    imgLeft.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                    imgLeft.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                    imgLeft.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                }
                // MSFD logo is always added.
                Paragraph paraImgRight = rowHeader.Cells[1].AddParagraph();
                paraImgRight.Format.Alignment = ParagraphAlignment.Right;
                // Same relative logo path as the other templates.
                MigraDoc.DocumentObjectModel.Shapes.Image imgRight = paraImgRight.AddImage(ImageSource.FromFile("Images/MSFD-Logo.jpg"));
                imgRight.Height = "1.25cm";
                imgRight.LockAspectRatio = true;
                imgRight.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgRight.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgRight.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgRight.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgRight.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                Paragraph footer = new Paragraph();
                footer.AddPageField();
                // Footer translated with language "German".
                footer.AddText(txtLanguage.getText(" | MARINE STRATEGY FRAMEWORK DIRECTIVE – Monitoring programmes", language));
                footer.Format.Font.Name = "Calibri";
                footer.Format.Font.Size = 10;
                footer.Format.Font.Color = Colors.Gray;
                // Primary footer, plus a cloned copy for even pages.
                section.Footers.Primary.Add(footer);
                section.Footers.EvenPage.Add(footer.Clone());

                //Standard style/font to be applied in all tables content.
                Style styleDefault = document.Styles.AddStyle("Table", "Normal");
                // Calibri 10 "Table" style.
                styleDefault.Font.Name = "Calibri";
                styleDefault.Font.Size = 10;

                // Page break before every programme except the first.
                Boolean firstTime = true;
                // Every programme is rendered in full, whatever its UpdateType.
                foreach (ART11_ProgrammesMonitoringProgramme monitoringProgramme in programmes_Data.MonitoringProgramme)
                {
                    //To avoid the system from being locked during the process.
                    Application.DoEvents();

                    //Update the progress bar
                    pbConverter.Value++;

                    //Check if is not the first element in the XML file.
                    if (firstTime)
                    {
                        // Cleared after the first programme.
                        firstTime = false;
                    }
                    else
                    {
                        //Let start in a new page.
                        section.AddPageBreak();
                    }

                    //Include a blank row.
                    section.AddParagraph("");

                    //Create a table object that represents the main column and the information (column + rows).
                    Table tblProgramme = section.AddTable();
                    // Same table formatting as the other programme reports.
                    tblProgramme.Style = "Table";
                    tblProgramme.Borders.Color = Colors.Black;
                    tblProgramme.Borders.Width = 0.25;
                    tblProgramme.Borders.Distance = "0.4cm";
                    // Same five-column 15.74cm grid, needed for the nested block near the end.
                    tblProgramme.AddColumn("4.24cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("2.5cm").Format.Alignment = ParagraphAlignment.Left;
                    tblProgramme.AddColumn("4cm").Format.Alignment = ParagraphAlignment.Left;

                    //Initialize a new row that represents title of the table.
                    MigraDoc.DocumentObjectModel.Tables.Row rowProgramme = tblProgramme.AddRow();
                    // Title row label formatting.
                    rowProgramme.Cells[0].Format.Font.Bold = true;
                    rowProgramme.Cells[0].Format.Font.Color = Colors.White;
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFF002060");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("MONITORING PROGRAMME", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // The title still shows "code - name", even though code and name also get rows
                    // of their own below.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.ProgrammeCode + " - " + monitoringProgramme.ProgrammeName);

                    //Initialize a new row that represents monitoring programme code.
                    rowProgramme = tblProgramme.AddRow();
                    // From here on every label uses the lighter shade; this template does not use
                    // the darker shade.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Monitoring programme code", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Code on its own row.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.ProgrammeCode);

                    //Initialize a new row that represents Monitoring programme name.
                    rowProgramme = tblProgramme.AddRow();
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Monitoring programme name", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Name on its own row.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.ProgrammeName);

                    //Initialize a new row that represents Description of the monitoring programme.
                    rowProgramme = tblProgramme.AddRow();
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    // Label wording differs from the standard template's "Introduction/overview of
                    // programme" key.
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Description of the monitoring programme", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Description text from the XML.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.ProgrammeDescription);
                    
                    //Initialize a new row that represents Other EU or international policies to which programme contributes.
                    rowProgramme = tblProgramme.AddRow();
                    // The policies row is always added; the null check only decides whether it
                    // gets a value.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Other EU or international policies to which programme contributes", language));
                    // Stays empty when the array is null, so the cell is blank.
                    String OtherPoliciesConventions = String.Empty;
                    //Condition to avoid an exception.
                    if (monitoringProgramme.OtherPoliciesConventions != null)
                    {
                        // Codes translated with getDirectiveConvention and joined one per line.
                        foreach (String OtherPoliciesConventionsList in monitoringProgramme.OtherPoliciesConventions)
                        {
                            if (OtherPoliciesConventions.Equals(String.Empty))
                            {
                                OtherPoliciesConventions = txtLanguage.getDirectiveConvention(OtherPoliciesConventionsList, language);
                            }
                            else
                            {
                                // A comma and a line break between entries.
                                OtherPoliciesConventions = OtherPoliciesConventions + "," + Environment.NewLine + txtLanguage.getDirectiveConvention(OtherPoliciesConventionsList, language);
                            }
                        }
                    }
                    // Value spans columns 1–4 even when empty.
                    rowProgramme.Cells[1].MergeRight = 3;
                    rowProgramme.Cells[1].AddParagraph(OtherPoliciesConventions);
                    
                    //Initialize a new row that represents Regional cooperation - coordination.
                    rowProgramme = tblProgramme.AddRow();
                    // Regional coordination row, always present.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Regional cooperation - coordination", language));
                    // Empty when RegionalCooperation_coordination is null.
                    String RegionalCooperationCoordination = String.Empty;
                    //Condition to avoid an exception.
                    if (monitoringProgramme.RegionalCooperation_coordination != null)
                    {
                        foreach (String RegionalCooperationCoordinationList in monitoringProgramme.RegionalCooperation_coordination)
                        {
                            if (RegionalCooperationCoordination.Equals(String.Empty))
                            {
                                // Each code is translated with
                                // getRegionalCooperation_coordination.
                                RegionalCooperationCoordination = txtLanguage.getRegionalCooperation_coordination(RegionalCooperationCoordinationList, language);
                            }
                            else
                            {
                                // Later entries follow a comma and a line break.
                                RegionalCooperationCoordination = RegionalCooperationCoordination + "," + Environment.NewLine + txtLanguage.getRegionalCooperation_coordination(RegionalCooperationCoordinationList, language);
                            }
                        }
                    }
                    // Full-width value cell.
                    rowProgramme.Cells[1].MergeRight = 3;
                    rowProgramme.Cells[1].AddParagraph(RegionalCooperationCoordination);
                    
                    //Initialize a new row that represents Regional cooperation - countries.
                    rowProgramme = tblProgramme.AddRow();
                    // Regional countries row, always present.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Regional cooperation - countries", language));
                    // Empty when RegionalCooperation_countries is null.
                    String RegionalCooperationCountries = String.Empty;
                    //Condition to avoid an exception.
                    if (monitoringProgramme.RegionalCooperation_countries != null)
                    {
                        foreach (String RegionalCooperationCountriesList in monitoringProgramme.RegionalCooperation_countries)
                        {
                            if (RegionalCooperationCountries.Equals(String.Empty))
                            {
                                // Country codes are translated with getCountry.
                                RegionalCooperationCountries = txtLanguage.getCountry(RegionalCooperationCountriesList, language);
                            }
                            else
                            {
                                // Joined one per line.
                                RegionalCooperationCountries = RegionalCooperationCountries + "," + Environment.NewLine + txtLanguage.getCountry(RegionalCooperationCountriesList, language);
                            }
                        }
                    }
                    // Full-width value cell.
                    rowProgramme.Cells[1].MergeRight = 3;
                    rowProgramme.Cells[1].AddParagraph(RegionalCooperationCountries);
                    
                    //Initialize a new row that represents Regional cooperation - implementation.
                    rowProgramme = tblProgramme.AddRow();
                    // Implementation row, always present.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Regional cooperation - implementation", language));
                    // The merge is set before the conditional paragraph, so an empty cell still
                    // spans columns 1–4.
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Translated through the RegionalCooperation_implementations table; null
                    // leaves the cell empty.
                    if (monitoringProgramme.RegionalCooperation_implementation != null)
                    {
                        // A single value, not a list, so nothing is joined.
                        rowProgramme.Cells[1].AddParagraph(txtLanguage.getRegionalCooperation_implementation(monitoringProgramme.RegionalCooperation_implementation, language));
                    }
                    
                    //Initialize a new row that represents Temporal scope.
                    rowProgramme = tblProgramme.AddRow();
                    // Temporal scope comes before spatial scope in this template.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Start(and end) date of the programme", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Temporal scope as written in the XML.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.TemporalScope);

                    //Initialize a new row that represents Spatial scope.
                    rowProgramme = tblProgramme.AddRow();
                    // Spatial zones row.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Spatial zones monitored", language));
                    String SpatialScopes = String.Empty;
                    // SpatialScope is iterated without a null check, unlike most lists in this
                    // method, so a missing element throws.
                    foreach (String SpatialScopesList in monitoringProgramme.SpatialScope)
                    {
                        if (SpatialScopes.Equals(String.Empty))
                        {
                            // getSpatialScope translates each code.
                            SpatialScopes = txtLanguage.getSpatialScope(SpatialScopesList, language);
                        }
                        else
                        {
                            SpatialScopes = SpatialScopes + "," + Environment.NewLine + txtLanguage.getSpatialScope(SpatialScopesList, language);
                        }
                    }
                    // Full-width value cell.
                    rowProgramme.Cells[1].MergeRight = 3;
                    rowProgramme.Cells[1].AddParagraph(SpatialScopes);
                    
                    //Initialize a new row that represents Marine reporting units.
                    rowProgramme = tblProgramme.AddRow();
                    // Marine reporting units row, always present.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Marine reporting units", language));
                    // Empty when MarineReportingUnit is null.
                    String MarineReportingUnits = String.Empty;
                    //Condition to avoid an exception.
                    if (monitoringProgramme.MarineReportingUnit != null)
                    {
                        foreach (String MarineReportingUnitList in monitoringProgramme.MarineReportingUnit)
                        {
                            if (MarineReportingUnits.Equals(String.Empty))
                            {
                                // Units are printed untranslated.
                                MarineReportingUnits = MarineReportingUnitList;
                            }
                            else
                            {
                                // A comma and a line break between units.
                                MarineReportingUnits = MarineReportingUnits + "," + Environment.NewLine + MarineReportingUnitList;
                            }
                        }
                    }
                    // Full-width value cell.
                    rowProgramme.Cells[1].MergeRight = 3;
                    rowProgramme.Cells[1].AddParagraph(MarineReportingUnits);

                    //Initialize a new row that represents Purpose of programme.
                    rowProgramme = tblProgramme.AddRow();
                    // Purpose row.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Purpose of programme", language));
                    String MonitoringPurpose = String.Empty;
                    // A null MonitoringPurpose throws.
                    foreach (String monitoringPurposeList in monitoringProgramme.MonitoringPurpose)
                    {
                        if (MonitoringPurpose.Equals(String.Empty))
                        {
                            // Purposes translated with getMonitoringPurpose.
                            MonitoringPurpose = txtLanguage.getMonitoringPurpose(monitoringPurposeList, language);
                        }
                        else
                        {
                            MonitoringPurpose = MonitoringPurpose + "," + Environment.NewLine + txtLanguage.getMonitoringPurpose(monitoringPurposeList, language);
                        }
                    }
                    // Full-width value cell.
                    rowProgramme.Cells[1].MergeRight = 3;
                    rowProgramme.Cells[1].AddParagraph(MonitoringPurpose);

                    //Initialize a new row that represents Monitoring type.
                    rowProgramme = tblProgramme.AddRow();
                    // Monitoring type row.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Type of monitoring", language));
                    String MonitoringType = String.Empty;
                    // A null MonitoringType throws.
                    foreach (String monitoringTypeList in monitoringProgramme.MonitoringType)
                    {
                        if (MonitoringType.Equals(String.Empty))
                        {
                            // Types translated with getMonitoringType.
                            MonitoringType = txtLanguage.getMonitoringType(monitoringTypeList, language);
                        }
                        else
                        {
                            MonitoringType = MonitoringType + "," + Environment.NewLine + txtLanguage.getMonitoringType(monitoringTypeList, language);
                        }
                    }
                    // Full-width value cell.
                    rowProgramme.Cells[1].MergeRight = 3;
                    rowProgramme.Cells[1].AddParagraph(MonitoringType);

                    //Initialize a new row that represents Monitoring details.
                    rowProgramme = tblProgramme.AddRow();
                    // Monitoring details row in the lighter shade.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Monitoring details", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Details text from the XML.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.MonitoringDetails);

                    //Initialize a new row that represents Monitoring method.
                    rowProgramme = tblProgramme.AddRow();
                    // Monitoring method row, always present.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Monitoring method", language));
                    // Empty when no coded methods remain.
                    String MonitoringMethod = String.Empty;
                    // The null check lets programmes without method codes still produce the row.
                    if (monitoringProgramme.MonitoringMethod != null)
                    {
                        // Index loop over the method codes.
                        for (int i = 0; i < monitoringProgramme.MonitoringMethod.Length; i++)
                        {
                            //Special condition. "Other" option has especial treatment.
                            if (!monitoringProgramme.MonitoringMethod[i].Equals("OTH"))
                            {
                                // "OTH" entries are skipped entirely; unlike the Malta report, the
                                // free text is not added here but goes in its own row below.
                                if (MonitoringMethod.Equals(String.Empty))
                                {
                                    // getMonitoringMethod translates each code.
                                    MonitoringMethod = txtLanguage.getMonitoringMethod(monitoringProgramme.MonitoringMethod[i], language);
                                }
                                else
                                {
                                    // Later codes follow a comma and a line break.
                                    MonitoringMethod = MonitoringMethod + "," + Environment.NewLine + txtLanguage.getMonitoringMethod(monitoringProgramme.MonitoringMethod[i], language);
                                }
                            }
                        }
                    }
                    // Full-width value cell.
                    rowProgramme.Cells[1].MergeRight = 3;
                    rowProgramme.Cells[1].AddParagraph(MonitoringMethod);

                    //Initialize a new row that represents Other monitoring method.
                    rowProgramme = tblProgramme.AddRow();
                    // A separate row for the free-text method, present even when there is none.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Other monitoring method", language));
                    // Merge set first so an empty cell still spans columns 1–4.
                    rowProgramme.Cells[1].MergeRight = 3;
                    if (monitoringProgramme.MonitoringMethodOther != null)
                    {
                        // Free text shown as written.
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.MonitoringMethodOther);
                    }

                    //Initialize a new row that represents Quality control.
                    rowProgramme = tblProgramme.AddRow();
                    // Quality control row.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Quality control", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // QualityControl text from the XML.
                    rowProgramme.Cells[1].AddParagraph(monitoringProgramme.QualityControl);

                    //Initialize a new row that represents Monitoring frequency.
                    rowProgramme = tblProgramme.AddRow();
                    // Frequency row.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Frequency of the monitoring", language));
                    rowProgramme.Cells[1].MergeRight = 3;
                    // Frequency code translated with getFrequency.
                    rowProgramme.Cells[1].AddParagraph(txtLanguage.getFrequency(monitoringProgramme.MonitoringFrequency, language));

                    //Initialize a new row that represents Data management & access.
                    rowProgramme = tblProgramme.AddRow();
                    // Data management row, always present.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Data management and access", language));
                    // Merge set before the conditional paragraph.
                    rowProgramme.Cells[1].MergeRight = 3;
                    if (monitoringProgramme.DataManagement != null)
                    {
                        // Only null leaves the cell empty.
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.DataManagement);
                    }

                    //Initialize a new row that represents Access to monitoring data.
                    rowProgramme = tblProgramme.AddRow();
                    // Data access row, always present.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Access to monitoring data", language));
                    // Empty when DataAccess is null.
                    String dataAccess = String.Empty;
                    if (monitoringProgramme.DataAccess != null)
                    {
                        // Index loop over the access entries.
                        for (int i = 0; i < monitoringProgramme.DataAccess.Length; i++)
                        {
                            if (dataAccess.Equals(String.Empty))
                            {
                                // The first entry has no separator.
                                dataAccess = monitoringProgramme.DataAccess[i];
                            }
                            else
                            {
                                // Later entries follow a comma and a line break.
                                dataAccess = dataAccess + "," + Environment.NewLine + monitoringProgramme.DataAccess[i];
                            }
                        }
                    }
                    // Full-width value cell.
                    rowProgramme.Cells[1].MergeRight = 3;
                    rowProgramme.Cells[1].AddParagraph(dataAccess);
                    
                    //Initialize a new row that represents Contact.
                    rowProgramme = tblProgramme.AddRow();
                    // Contact row, always present.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Contact", language));
                    // Merge set before the conditional content.
                    rowProgramme.Cells[1].MergeRight = 3;
                    if (monitoringProgramme.Contact != null)
                    {
                        // Contact text when not null.
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.Contact);
                    }

                    //Initialize a new row that represents References.
                    rowProgramme = tblProgramme.AddRow();
                    // References row, always present.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("References", language));
                    // Merge set before the conditional content.
                    rowProgramme.Cells[1].MergeRight = 3;
                    if (monitoringProgramme.References != null)
                    {
                        // References text when not null.
                        rowProgramme.Cells[1].AddParagraph(monitoringProgramme.References);
                    }

                    //Initialize a new row that represents Ecosystem components, anthropogenic pressures and activities monitored.
                    rowProgramme = tblProgramme.AddRow();
                    // In this template the nested block follows References rather than Monitoring
                    // details; its label cell is merged down by countFeatures.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    // The label is translated like the other labels.
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Ecosystem components, anthropogenic pressures and activities monitored", language));
                    
                    //It is used to combine cells in a right way.
                    Boolean firstFeature = true;
                    // Counts rows after this row inside the block.
                    int countFeatures = 0;
                    // Feature is iterated without a null check; a programme with no feature
                    // element throws.
                    foreach (ART11_ProgrammesMonitoringProgrammeFeature featureShortList in monitoringProgramme.Feature)
                    {
                        //It is used to combine cells.
                        if (firstFeature)
                        {
                            // The first feature shares the label row.
                            firstFeature = false;
                            // Feature value spans columns 1–4.
                            rowProgramme.Cells[1].MergeRight = 3;
                            rowProgramme.Cells[1].AddParagraph(txtLanguage.getFeature(featureShortList.Feature, language));
                        }
                        else
                        {
                            // Extra feature rows count toward the column 0 merge.
                            countFeatures++;
                            // Column 0 of this row stays empty under the merged label.
                            MigraDoc.DocumentObjectModel.Tables.Row rFeature = tblProgramme.AddRow();
                            rFeature.Cells[1].MergeRight = 3;
                            rFeature.Cells[1].AddParagraph(txtLanguage.getFeature(featureShortList.Feature, language));
                        }

                        //Begin with the second level.
                        if (featureShortList.Element != null && featureShortList.Element.Length != 0)
                        {
                            // Element sub-block with the label in column 1.
                            MigraDoc.DocumentObjectModel.Tables.Row rowElement = tblProgramme.AddRow();
                            rowElement.Cells[1].Shading.Color = Color.Parse("0xFFFBE4D5");
                            rowElement.Cells[1].AddParagraph(txtLanguage.getText("Elements monitored", language));

                            //It is used to combine cells in a right way.
                            Boolean firstElement = true;
                            // rowElement counts toward the feature span.
                            countFeatures++;
                            // Counts rows after rowElement.
                            int countElements = 0;
                            foreach (ART11_ProgrammesMonitoringProgrammeFeatureElement elementShortList in featureShortList.Element)
                            {
                                //It is used to combine cells.
                                if (firstElement)
                                {
                                    firstElement = false;
                                    // Element value spans columns 2–4.
                                    rowElement.Cells[2].MergeRight = 2;
                                    rowElement.Cells[2].AddParagraph(txtLanguage.getElement(elementShortList.Element, language));
                                }
                                else
                                {
                                    // Extra element rows count toward the feature and element
                                    // spans.
                                    countFeatures++;
                                    countElements++;
                                    MigraDoc.DocumentObjectModel.Tables.Row rElement = tblProgramme.AddRow();
                                    rElement.Cells[2].MergeRight = 2;
                                    rElement.Cells[2].AddParagraph(txtLanguage.getElement(elementShortList.Element, language));
                                }

                                //Begin with the third level
                                if (elementShortList.Criteria != null && elementShortList.Criteria.Length != 0)
                                {
                                    // Criteria sub-block with the label in column 2.
                                    MigraDoc.DocumentObjectModel.Tables.Row rowCriteria = tblProgramme.AddRow();
                                    rowCriteria.Cells[2].Shading.Color = Color.Parse("0xFFFBE4D5");
                                    rowCriteria.Cells[2].AddParagraph(txtLanguage.getText("GES criteria addressed", language));

                                    //It is used to combine cells in a right way.
                                    Boolean firstCriteria = true;
                                    // rowCriteria counts toward the feature and element spans.
                                    countFeatures++;
                                    countElements++;
                                    // Counts rows after rowCriteria.
                                    int countCriterias = 0;
                                    foreach (ART11_ProgrammesMonitoringProgrammeFeatureElementCriteria criteriasShortList in elementShortList.Criteria)
                                    {
                                        //It is used to combine cells.
                                        if (firstCriteria)
                                        {
                                            firstCriteria = false;
                                            // Criterion value spans columns 3–4.
                                            rowCriteria.Cells[3].MergeRight = 1;
                                            rowCriteria.Cells[3].AddParagraph(txtLanguage.getGESComponent(criteriasShortList.GEScriteria, language));
                                        }
                                        else
                                        {
                                            // Extra criterion rows count toward all three spans.
                                            countFeatures++;
                                            countElements++;
                                            countCriterias++;
                                            MigraDoc.DocumentObjectModel.Tables.Row rCriteria = tblProgramme.AddRow();
                                            rCriteria.Cells[3].MergeRight = 1;
                                            rCriteria.Cells[3].AddParagraph(txtLanguage.getGESComponent(criteriasShortList.GEScriteria, language));
                                        }

                                        //Begin with the fourth level (only if parameters exists)
                                        if (criteriasShortList.Parameter != null && criteriasShortList.Parameter.Length != 0)
                                        {
                                            // Parameter row under each criterion that has
                                            // parameters.
                                            MigraDoc.DocumentObjectModel.Tables.Row rowParameter = tblProgramme.AddRow();
                                            rowParameter.Cells[3].Shading.Color = Color.Parse("0xFFFBE4D5");
                                            rowParameter.Cells[3].AddParagraph(txtLanguage.getText("Parameters monitored", language));
                                            // Counted in all three spans.
                                            countFeatures++;
                                            countElements++;
                                            countCriterias++;
                                            String Parameters = String.Empty;
                                            Boolean bParameterData = false;
                                            foreach (String ParameterList in criteriasShortList.Parameter)
                                            {
                                                // "OTH" only sets the flag.
                                                if (ParameterList.Equals("OTH"))
                                                {
                                                    bParameterData = true;
                                                }
                                                else
                                                {
                                                    if (Parameters.Equals(String.Empty))
                                                    {
                                                        // getParameter translates each code.
                                                        Parameters = txtLanguage.getParameter(ParameterList, language);
                                                    }
                                                    else
                                                    {
                                                        Parameters = Parameters + "," + Environment.NewLine + txtLanguage.getParameter(ParameterList, language);
                                                    }
                                                }
                                            }
                                            // Unlike monitoring methods in this template,
                                            // parameter free text is still added after the coded
                                            // values.
                                            if (bParameterData)
                                            {
                                                if (Parameters.Equals(String.Empty))
                                                {
                                                    Parameters = criteriasShortList.ParameterOther;
                                                }
                                                else
                                                {
                                                    Parameters = Parameters + "," + Environment.NewLine + criteriasShortList.ParameterOther;
                                                }
                                            }
                                            // Values in column 4 only.
                                            rowParameter.Cells[4].AddParagraph(Parameters);
                                        }
                                    }
                                    // The criteria label spans its subtree.
                                    rowCriteria.Cells[2].MergeDown = countCriterias;
                                }
                            }
                            // The element label spans its subtree.
                            rowElement.Cells[1].MergeDown = countElements;
                        }
                    }
                    // The top label spans the whole block; see the worked example in
                    // convertART11_Programmes.
                    rowProgramme.Cells[0].MergeDown = countFeatures;

                    //Initialize a new row that represents Indicators to which the programme contributes.
                    rowProgramme = tblProgramme.AddRow();
                    // The indicators row closes every German programme table, whether or not
                    // indicators exist.
                    rowProgramme.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                    rowProgramme.Cells[0].AddParagraph(txtLanguage.getText("Indicators to which the programme contributes", language));
                    // Merge set before the conditional content so the cell keeps its width.
                    rowProgramme.Cells[1].MergeRight = 3;

                    //Check if Realated Indicator is available.
                    if (monitoringProgramme.RelatedIndicator != null && monitoringProgramme.RelatedIndicator.Length != 0)
                    {
                        // Filled only when at least one indicator exists.
                        String RelatedIndicators = String.Empty;
                        foreach (ART11_ProgrammesMonitoringProgrammeRelatedIndicator RelatedIndicatorList in monitoringProgramme.RelatedIndicator)
                        {
                            if (RelatedIndicators.Equals(String.Empty))
                            {
                                // "code - name" per indicator, untranslated.
                                RelatedIndicators = RelatedIndicatorList.RelatedIndicator_code + " - " + RelatedIndicatorList.RelatedIndicator_name;
                            }
                            else
                            {
                                // A comma and a line break between indicators.
                                RelatedIndicators = RelatedIndicators + "," + Environment.NewLine + RelatedIndicatorList.RelatedIndicator_code + " - " + RelatedIndicatorList.RelatedIndicator_name;
                            }
                        }
                        // Added as a single paragraph.
                        rowProgramme.Cells[1].AddParagraph(RelatedIndicators);
                    }
                }
                    //Create the PDF/RTF file that will be the output for the conversion.
                if (format.Equals("PDF"))
                {
                    // Unicode PDF rendering.
                    PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
                    pdfRenderer.Document = document;
                    pdfRenderer.RenderDocument();
                    // Saves to the chosen path.
                    pdfRenderer.Save(fileName);
                }
                else
                {
                    // RTF for any other format.
                    RtfDocumentRenderer rtfRenderer = new RtfDocumentRenderer();
                    rtfRenderer.Render(document, fileName, null);
                }

                //Appropriate message to tell to the user that the convert process has been finished successfully.
                MessageBox.Show("The convert process for the Article 11 Programmes schema has been finished successfully.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                //Appropriate message to inform to the user that the process has failed.
                MessageBox.Show("The convert process for the Article 11 Programmes schema has failed. Please check that the input folder only contains XML files for the selected schema.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Convert the MSFD ART. 11 - Strategy schema to PDF.
        /// </summary>
        /// <param name="fileName">String object that represents the name (path + filename) of the file to be be generated.</param>
        /// <param name="format">String object that represents the format (PDF, RTF) of the file to be be generated.</param>
        /// <param name="language">Language of the file to be generated.</param>
        private void convertART11_Strategies_DE(String fileName, String format, String language)
        {
            // Builds a strategy table with a fixed set of rows that includes descriptor, related
            // targets, related measures and three coverage rows. Rows for missing lists stay in
            // place with empty values. The header uses the German 10cm + 6cm layout with the
            // optional organisation image.
            try
            {
                //Text object to get the language of the file.
                Texts txtLanguage = new Texts();

                //Serializer object that will be used to get all data from the XML file.
                ART11_Strategies strategies_Data = new ART11_Strategies();
                // Strategies serializer; a mismatched file lands in the catch.
                XmlSerializer serializer = new XmlSerializer(typeof(ART11_Strategies));
                using (StreamReader reader = new StreamReader(this.txtInputFile.Text))
                {
                    // Metadata entries each hold a strategy list.
                    strategies_Data = (ART11_Strategies)serializer.Deserialize(reader);
                }

                //Set progress bar minimum and maximun values.
                pbConverter.Maximum = strategies_Data.Metadata.Length;
                // One progress step per Metadata entry.
                pbConverter.Value = 0;

                //Document object that represents the file to be created.
                Document document = new Document();

                //Initiliaze a new section for body and head/foot to be included in the PDF file.
                Section section = document.AddSection();
                // Shared header and footer on every page.
                section.PageSetup.DifferentFirstPageHeaderFooter = false;
                section.PageSetup.HeaderDistance = "1cm";
                //Table object that will be include a cell with the selected image (can have any size) and another cell with the standard MSFD image.
                MigraDoc.DocumentObjectModel.Tables.Table tblHeader = section.Headers.Primary.AddTable();
                // 10cm + 6cm header, matching convertART11_Programmes_DE.
                tblHeader.AddColumn("10cm").Format.Alignment = ParagraphAlignment.Left;
                tblHeader.AddColumn("6cm").Format.Alignment = ParagraphAlignment.Right;
                // One header row.
                MigraDoc.DocumentObjectModel.Tables.Row rowHeader = tblHeader.AddRow();
                // Organisation image only when a path was chosen.
                if (!this.txtImageFile.Text.Equals(String.Empty))
                {
                    Paragraph paraImgLeft = rowHeader.Cells[0].AddParagraph();
                    paraImgLeft.Format.Alignment = ParagraphAlignment.Left;
                    // Loads the user-chosen image; a file that cannot be read aborts the
                    // conversion.
                    MigraDoc.DocumentObjectModel.Shapes.Image imgLeft = paraImgLeft.AddImage(ImageSource.FromFile(this.txtImageFile.Text));
                    imgLeft.Height = "1.25cm";
                    imgLeft.LockAspectRatio = true;
                    imgLeft.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                    imgLeft.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                    imgLeft.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                    imgLeft.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                    imgLeft.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                }
                // MSFD logo is always added.
                Paragraph paraImgRight = rowHeader.Cells[1].AddParagraph();
                paraImgRight.Format.Alignment = ParagraphAlignment.Right;
                MigraDoc.DocumentObjectModel.Shapes.Image imgRight = paraImgRight.AddImage(ImageSource.FromFile("Images/MSFD-Logo.jpg"));
                imgRight.Height = "1.25cm";
                imgRight.LockAspectRatio = true;
                imgRight.RelativeVertical = MigraDoc.DocumentObjectModel.Shapes.RelativeVertical.Line;
                imgRight.RelativeHorizontal = MigraDoc.DocumentObjectModel.Shapes.RelativeHorizontal.Margin;
                imgRight.Top = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Top;
                imgRight.Left = MigraDoc.DocumentObjectModel.Shapes.ShapePosition.Right;
                imgRight.WrapFormat.Style = MigraDoc.DocumentObjectModel.Shapes.WrapStyle.Through;
                Paragraph footer = new Paragraph();
                footer.AddPageField();
                // Strategies footer title translated with language "German".
                footer.AddText(txtLanguage.getText(" | MARINE STRATEGY FRAMEWORK DIRECTIVE – Monitoring strategies", language));
                footer.Format.Font.Name = "Calibri";
                footer.Format.Font.Size = 10;
                footer.Format.Font.Color = Colors.Gray;
                // Primary footer, plus a cloned copy for even pages.
                section.Footers.Primary.Add(footer);
                section.Footers.EvenPage.Add(footer.Clone());

                //Standard style/font to be applied in all tables content.
                Style styleDefault = document.Styles.AddStyle("Table", "Normal");
                // Calibri 10 "Table" style.
                styleDefault.Font.Name = "Calibri";
                styleDefault.Font.Size = 10;

                // Spans both loops, so every strategy after the first starts a new page.
                Boolean firstTime = true;
                // Progress steps once per Metadata entry.
                foreach (ART11_StrategiesMetadata metadataShortList in strategies_Data.Metadata)
                {
                    //Update the progress bar
                    pbConverter.Value++;

                    // A null MonitoringStrategy array throws; one table per strategy.
                    foreach (ART11_StrategiesMetadataMonitoringStrategy monitoringStrategy in metadataShortList.MonitoringStrategy)
                    {
                        //To avoid the system from being locked during the process.
                        Application.DoEvents();

                        //Check if is not the first element in the XML file.
                        if (firstTime)
                        {
                            // Cleared after the first strategy.
                            firstTime = false;
                        }
                        else
                        {
                            //Let start in a new page.
                            section.AddPageBreak();
                        }

                        //Include a blank row.
                        section.AddParagraph("");

                        //Create a table object that represents the main column and the information (column + rows).
                        Table tblStrategy = section.AddTable();
                        // Same table formatting as the other strategy reports.
                        tblStrategy.Style = "Table";
                        tblStrategy.Borders.Color = Colors.Black;
                        tblStrategy.Borders.Width = 0.25;
                        tblStrategy.Borders.Distance = "0.4cm";
                        // Two columns totalling 15.74cm.
                        tblStrategy.AddColumn("4.24cm").Format.Alignment = ParagraphAlignment.Left;
                        tblStrategy.AddColumn("11.5cm").Format.Alignment = ParagraphAlignment.Left;

                        //Initialize a new row that represents title of the table.
                        MigraDoc.DocumentObjectModel.Tables.Row rowStrategiy = tblStrategy.AddRow();
                        // Title label formatting.
                        rowStrategiy.Cells[0].Format.Font.Bold = true;
                        rowStrategiy.Cells[0].Format.Font.Color = Colors.White;
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFF002060");
                        // Here the title row's value cell stays empty; the descriptor gets its own
                        // row below.
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("MONITORING STRATEGY", language));

                        //Initialize a new row that represents Descriptor.
                        rowStrategiy = tblStrategy.AddRow();
                        // Descriptor row in the lighter shade.
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Descriptor", language));
                        // Descriptor translated with getGESComponent.
                        rowStrategiy.Cells[1].AddParagraph(txtLanguage.getGESComponent(monitoringStrategy.Descriptor, language));

                        //Initialize a new row that represents monitoring strategy
                        rowStrategiy = tblStrategy.AddRow();
                        // Description row.
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Description of the monitoring strategy", language));
                        // Description text from the XML.
                        rowStrategiy.Cells[1].AddParagraph(monitoringStrategy.MonitoringStrategyDescription);

                        //Initialize a new row that represents Related targets
                        rowStrategiy = tblStrategy.AddRow();
                        // Related targets row, always present.
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        // Label translated through Texts.
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Related targets", language));
                        //Condition to avoid an exception.
                        if (monitoringStrategy.RelatedTargets != null)
                        {
                            // Filled only when RelatedTargets is not null.
                            String RelatedTargets = String.Empty;
                            foreach (String RelatedTargetsList in monitoringStrategy.RelatedTargets)
                            {
                                if (RelatedTargets.Equals(String.Empty))
                                {
                                    // Targets are printed untranslated.
                                    RelatedTargets = RelatedTargetsList;
                                }
                                else
                                {
                                    // A comma and a line break between targets.
                                    RelatedTargets = RelatedTargets + ","+Environment.NewLine+RelatedTargetsList;
                                }
                            }
                            // A single paragraph in the value cell.
                            rowStrategiy.Cells[1].AddParagraph(RelatedTargets);
                        }

                        //Initialize a new row that represents Related measures
                        rowStrategiy = tblStrategy.AddRow();
                        // Related measures row, always present.
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        // Label translated through Texts.
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Related measures", language));
                        //Condition to avoid an exception.
                        if (monitoringStrategy.RelatedMeasures != null)
                        {
                            // Filled only when RelatedMeasures is not null.
                            String RelatedMeasures = String.Empty;
                            foreach (ART11_StrategiesMetadataMonitoringStrategyRelatedMeasures RelatedMeasuresList in monitoringStrategy.RelatedMeasures)
                            {
                                if (RelatedMeasures.Equals(String.Empty))
                                {
                                    // "code - name" per measure, untranslated.
                                    RelatedMeasures = RelatedMeasuresList.RelatedMeasure_code + " - " + RelatedMeasuresList.RelatedMeasure_name;
                                }
                                else
                                {
                                    // A comma and a line break between measures.
                                    RelatedMeasures = RelatedMeasures + "," + Environment.NewLine + RelatedMeasuresList.RelatedMeasure_code + " - " + RelatedMeasuresList.RelatedMeasure_name;
                                }
                            }
                            // A single paragraph in the value cell.
                            rowStrategiy.Cells[1].AddParagraph(RelatedMeasures);
                        }

                        //Initialize a new row that represents Coverage GES criteria
                        rowStrategiy = tblStrategy.AddRow();
                        // The first of three coverage rows; each maps one coverage value through
                        // getCoverage.
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Coverage GES criteria", language));
                        // Coverage for GES criteria.
                        rowStrategiy.Cells[1].AddParagraph(txtLanguage.getCoverage(monitoringStrategy.Coverage_GEScriteria, language));

                        //Initialize a new row that represents Coverage Targets
                        rowStrategiy = tblStrategy.AddRow();
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Coverage Targets", language));
                        // Coverage for targets.
                        rowStrategiy.Cells[1].AddParagraph(txtLanguage.getCoverage(monitoringStrategy.Coverage_Targets, language));

                        //Initialize a new row that represents Coverage Measures
                        rowStrategiy = tblStrategy.AddRow();
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Coverage Measures", language));
                        // Coverage for measures.
                        rowStrategiy.Cells[1].AddParagraph(txtLanguage.getCoverage(monitoringStrategy.Coverage_Measures, language));

                        //Initialize a new row that represents gaps and plans
                        rowStrategiy = tblStrategy.AddRow();
                        // Gaps-and-plans row.
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Description of the gaps and plans to complete the implementation of monitoring", language));
                        // Free text from the XML.
                        rowStrategiy.Cells[1].AddParagraph(monitoringStrategy.Gaps_Plans);

                        //Initialize a new row that represents Monitoring programmes that contribute to this strategy.
                        rowStrategiy = tblStrategy.AddRow();
                        // Monitoring programmes row, always present.
                        rowStrategiy.Cells[0].Shading.Color = Color.Parse("0xFFFBE4D5");
                        // Label translated through Texts.
                        rowStrategiy.Cells[0].AddParagraph(txtLanguage.getText("Monitoring programmes that contribute to this strategy", language));
                        //Check if Monitoring programmes is available.
                        if (monitoringStrategy.MonitoringProgrammes != null)
                        {
                            // Filled only when MonitoringProgrammes is not null.
                            String MonitoringProgrammes = String.Empty;
                            foreach (String MonitoringProgrammesList in monitoringStrategy.MonitoringProgrammes)
                            {
                                if (MonitoringProgrammes.Equals(String.Empty))
                                {
                                    // Entries printed untranslated.
                                    MonitoringProgrammes = MonitoringProgrammesList;
                                }
                                else
                                {
                                    // A comma and a line break between entries.
                                    MonitoringProgrammes = MonitoringProgrammes + "," + Environment.NewLine + MonitoringProgrammesList;
                                }
                            }
                            // A single paragraph in the value cell.
                            rowStrategiy.Cells[1].AddParagraph(MonitoringProgrammes);
                        }
                    }
                }
                // Chooses the renderer from the format text passed in; only "PDF" produces a PDF.
                if (format.Equals("PDF"))
                {
                    // Unicode PDF rendering.
                    PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true);
                    pdfRenderer.Document = document;
                    pdfRenderer.RenderDocument();
                    // Saves to the chosen path.
                    pdfRenderer.Save(fileName);
                }
                else
                {
                    // RTF for any other format.
                    RtfDocumentRenderer rtfRenderer = new RtfDocumentRenderer();
                    // Writes the RTF file directly to the chosen path.
                    rtfRenderer.Render(document, fileName, null);
                }

                //Appropriate message to tell to the user that the convert process has been finished successfully.
                MessageBox.Show("The convert process for the Article 11 Strategies schema has been finished successfully.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                //Appropriate message to inform to the user that the process has failed.
                MessageBox.Show("The convert process for the Article 11 Strategies schema has failed. Please check that the input folder only contains XML files for the selected schema.", "MSFD Art. 11 to PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
