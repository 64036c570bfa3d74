/*
 * Converts Word documents to RTF and back by starting a new Word instance through COM interop on
 * each Convert click. Each of the four sections pairs a Browse handler, which copies an
 * OpenFileDialog choice into a text box, with a Convert handler that reads only that text box.
 * Every Convert handler runs the same sequence: check the extension, start Word, build the output
 * path beside the input, test that the input opens, open it in Word, SaveAs the target format,
 * quit Word, then report and clear the box. Apart from those controls, the handlers share no
 * state. The remaining handlers minimise or close the borderless form and pass mouse presses on
 * the form and the title label to clMoveWindow.
 */
using System;
using System.Windows.Forms;
using FileConversion.Class;
using Word = Microsoft.Office.Interop.Word;
using System.IO;

namespace DocToRtfAndRtfTodoc
{
    public partial class frmQuaveRel : Form
    {
        /// <summary>
        /// InitializeComponent creates every text box, button and dialog and wires their Click
        /// handlers, so it must run before any handler below can be called.
        /// </summary>
        public frmQuaveRel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the DOC path box used by btn_ConvertToRtf_Click; the user can also type a path
        /// straight into the box.
        /// </summary>
        private void btn_Browse_DOC_Click(object sender, EventArgs e)
        {
            // The prompt text goes into the dialog's file-name field, so it shows up as the
            // initial file name instead of a real path.
            flDialog_DOC.FileName = "Select DOC file to convert into RTF";
            flDialog_DOC.Filter = "DOC (*.doc)|*.DOC";
            // If the dialog is cancelled, the text box keeps its earlier contents.
            if (flDialog_DOC.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txt_DocFilePath.Text = flDialog_DOC.FileName;
            }
        }

        /// <summary>
        /// Converts the .doc named in txt_DocFilePath to an .rtf with the same base name in the
        /// same folder.
        /// </summary>
        private void btn_ConvertToRtf_Click(object sender, EventArgs e)
        {
            // The check is case-insensitive and looks only at the suffix: "Report.DOC" passes,
            // while "report.docx" and an empty box both fail, and .docx files go through
            // btn_ConvertToRTF2_Click instead.
            if (!txt_DocFilePath.Text.ToLower().EndsWith(".doc"))
            {
                MessageBox.Show("Please specify a file with .doc extension", "Incorrect file specified", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Declared outside the try so the later failure paths can call Quit on the same
            // instance.
            Word.Application app = null;

            try
            {
                // This launches a separate Word process through COM; if Word is not registered on
                // the machine, the constructor throws and the handler stops before anything else
                // runs.
                app = new Word.Application();
            }
            catch (Exception)
            {
                MessageBox.Show("An error occured! This could be because MS Office is not installed. Please install MS Office and try again", "File converter error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            object filename = txt_DocFilePath.Text;
            // The whole path is lowercased before the extension is swapped, so
            // "C:\Docs\Report.DOC" saves as "c:\docs\report.rtf"; ChangeExtension replaces only
            // the last extension, so "a.b.doc" becomes "a.b.rtf".
            object savas = Path.ChangeExtension(filename.ToString().ToLower(), ".rtf");

            // Both Missing.Value and Type.Missing tell Word to use its default for a parameter;
            // the interop methods take ref parameters, which is why each one needs its own object
            // variable.
            object oMissing = System.Reflection.Missing.Value;
            object paramMissing = Type.Missing;
            object paramMissing2 = Type.Missing;
            object paramMissing3 = Type.Missing;
            object paramMissing4 = Type.Missing;
            object paramMissing5 = Type.Missing;
            object paramMissing6 = Type.Missing;
            object paramMissing7 = Type.Missing;
            object paramMissing8 = Type.Missing;
            object paramMissing9 = Type.Missing;
            object paramMissing10 = Type.Missing;
            object paramMissing11 = Type.Missing;
            object paramMissing12 = Type.Missing;
            object paramMissing13 = Type.Missing;
            object paramMissing14 = Type.Missing;
            object paramMissing15 = Type.Missing;

            try
            {
                // This probe opens the file and releases it at once; FileMode.Open throws if the
                // file is missing, and the default ReadWrite access fails when the file is
                // read-only or another process holds it without sharing.
                using (FileStream fs = new FileStream(filename.ToString(), FileMode.Open)) { }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Cannot access the doc file. This could be because the file is open or in use by some application. Please close the file and try again", "FileAlreadyInUse", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // Word is already running at this point, so it has to be quit here, or its process
                // would stay open after the early return.
                app.Quit(ref oMissing, ref oMissing, ref oMissing);
                return;
            }

            try
            {
                // Open takes the file name followed by fifteen optional parameters, all left at
                // their defaults here; the same paramMissing variables are reused for SaveAs
                // below.
                app.Documents.Open(
                    ref filename,
                    ref paramMissing,
                    ref paramMissing2,
                    ref paramMissing3,
                    ref paramMissing4,
                    ref paramMissing5,
                    ref paramMissing6, 
                    ref paramMissing7,
                    ref paramMissing8,
                    ref paramMissing9,
                    ref paramMissing10, 
                    ref paramMissing11, 
                    ref paramMissing12,
                    ref paramMissing13,
                    ref paramMissing14,
                    ref paramMissing15);

                // Boxed as an object because SaveAs takes its FileFormat argument by ref.
                object FormatRtf = Word.WdSaveFormat.wdFormatRTF;
           
                // In the fresh instance, the document just opened is the active one, so
                // ActiveDocument is the file loaded above; SaveAs takes the target path, the
                // format and fourteen optional parameters.
                app.ActiveDocument.SaveAs(
                    ref savas,
                    ref FormatRtf,
                    ref paramMissing,
                    ref paramMissing2,
                    ref paramMissing3, 
                    ref paramMissing4,
                    ref paramMissing5,
                    ref paramMissing6, 
                    ref paramMissing7,
                    ref paramMissing8,
                    ref paramMissing9,
                    ref paramMissing10, 
                    ref paramMissing11,
                    ref paramMissing12, 
                    ref paramMissing13, 
                    ref paramMissing14);
            }
            catch (Exception)
            {
                // A single catch covers both Open and SaveAs, so a file that won't open and an
                // output that can't be written both produce the same message.
                MessageBox.Show("An error occurred while converting the file. This could be because the file is damaged or protected, or the converted file cannot be written. Please check the file and try again", "File converter error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                app.Quit(ref oMissing, ref oMissing, ref oMissing);
                return;
            }

            // Quits Word after a successful save, which releases the input file and the new output
            // file.
            app.Quit(ref oMissing, ref oMissing, ref oMissing);

            MessageBox.Show("Conversion done successfully.", "Conversion successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);     

            // The path is cleared only on success; the failure returns above leave it in the box
            // so the user can retry.
            txt_DocFilePath.Text = "";            
        }

        /// <summary>
        /// Fills the RTF path box used by btn_ConvertToDOC_Click; setting Filter before FileName,
        /// the reverse of the other Browse handlers, makes no difference to the dialog.
        /// </summary>
        private void btn_Browse_RTF_Click(object sender, EventArgs e)
        {
            FlDialog_RTF.Filter = "RTF (*.rtf)|*.RTF";
            FlDialog_RTF.FileName = "Select RTF file to convert into DOC";
            if (FlDialog_RTF.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txt_RtfFilePath.Text = FlDialog_RTF.FileName;
            }
        }

        /// <summary>
        /// Converts the .rtf in txt_RtfFilePath to a .doc beside it, in the same order of steps as
        /// btn_ConvertToRtf_Click.
        /// </summary>
        private void btn_ConvertToDOC_Click(object sender, EventArgs e)
        {
            if (!txt_RtfFilePath.Text.ToLower().EndsWith(".rtf"))
            {
                MessageBox.Show("Please specify a file with .rtf extension", "Incorrect file specified", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Word.Application app = null;

            try
            {
                app = new Word.Application();
            }
            catch (Exception)
            {
                MessageBox.Show("An error occured! This could be because MS Office is not installed. Please install MS Office and try again", "File converter error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            object filename = txt_RtfFilePath.Text;
            // This reads the text box directly rather than going through filename, but the string
            // is the same, so "Notes.RTF" still becomes "notes.doc".
            object savas = Path.ChangeExtension(txt_RtfFilePath.Text.ToLower(), ".doc");

            object oMissing = System.Reflection.Missing.Value;
            object paramMissing = Type.Missing;
            object paramMissing2 = Type.Missing;
            object paramMissing3 = Type.Missing;
            object paramMissing4 = Type.Missing;
            object paramMissing5 = Type.Missing;
            object paramMissing6 = Type.Missing;
            object paramMissing7 = Type.Missing;
            object paramMissing8 = Type.Missing;
            object paramMissing9 = Type.Missing;
            object paramMissing10 = Type.Missing;
            object paramMissing11 = Type.Missing;
            object paramMissing12 = Type.Missing;
            object paramMissing13 = Type.Missing;
            object paramMissing14 = Type.Missing;
            object paramMissing15 = Type.Missing;

            try
            {
                // Same access probe as in the DOC handler: the file is opened and closed only to
                // find out early whether Word will be able to read it.
                using (FileStream fs = new FileStream(filename.ToString(), FileMode.Open)) { }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Cannot access the rtf file. This could be because the file is open or in use by some application. Please close the file and try again", "FileAlreadyInUse", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                app.Quit(ref oMissing, ref oMissing, ref oMissing);
                return;
            }

            try
            {
                app.Documents.Open(
                    ref filename,
                    ref paramMissing,
                    ref paramMissing2,
                    ref paramMissing3, 
                    ref paramMissing4,
                    ref paramMissing5,
                    ref paramMissing6, 
                    ref paramMissing7, 
                    ref paramMissing8,
                    ref paramMissing9, 
                    ref paramMissing10, 
                    ref paramMissing11, 
                    ref paramMissing12,
                    ref paramMissing13, 
                    ref paramMissing14, 
                    ref paramMissing15);

                // wdFormatDocument is Word's binary 97–2003 format, which matches the .doc
                // extension given to savas.
                object FormatDoc = Word.WdSaveFormat.wdFormatDocument;
            
                app.ActiveDocument.SaveAs(
                    ref savas,
                    ref FormatDoc,
                    ref paramMissing,
                    ref paramMissing2, 
                    ref paramMissing3, 
                    ref paramMissing4, 
                    ref paramMissing5,
                    ref paramMissing6, 
                    ref paramMissing7, 
                    ref paramMissing8, 
                    ref paramMissing9,
                    ref paramMissing10, 
                    ref paramMissing11, 
                    ref paramMissing12, 
                    ref paramMissing13, 
                    ref paramMissing14);
            }
            catch (Exception)
            {
                MessageBox.Show("An error occurred while converting the file. This could be because the file is damaged or protected, or the converted file cannot be written. Please check the file and try again", "File converter error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                app.Quit(ref oMissing, ref oMissing, ref oMissing);
                return;
            }

            // Quitting here, before the success message, means the output file is already released
            // when the user sees the message.
            app.Quit(ref oMissing, ref oMissing, ref oMissing);

            MessageBox.Show("Conversion done successfully.", "Conversion successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);

            txt_RtfFilePath.Text = "";        
        }

        /// <summary>
        /// Fills the DOCX path box used by btn_ConvertToRTF2_Click.
        /// </summary>
        private void btn_Browse_DOCX_Click(object sender, EventArgs e)
        {
            flDialog_DOCX.FileName = "Select DOCX file to convert into RTF";
            flDialog_DOCX.Filter = "DOCX (*.docx)|*.DOCX";
            if (flDialog_DOCX.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txt_DOCXFilePath.Text = flDialog_DOCX.FileName;
            }
        }
       
        /// <summary>
        /// Converts the .docx in txt_DOCXFilePath to an .rtf beside it; the only differences from
        /// btn_ConvertToRtf_Click are the expected extension and the text box.
        /// </summary>
        private void btn_ConvertToRTF2_Click(object sender, EventArgs e)
        {
            // The DOC handler rejects "report.docx", but this check accepts it; a plain ".doc"
            // file fails here.
            if (!txt_DOCXFilePath.Text.ToLower().EndsWith(".docx"))
            {
                MessageBox.Show("Please specify a file with .docx extension", "Incorrect file specified", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Word.Application app = null;

            try
            {
                app = new Word.Application();
            }
            catch (Exception)
            {
                MessageBox.Show("An error occured! This could be because MS Office is not installed. Please install MS Office and try again", "File converter error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            object filename = txt_DOCXFilePath.Text;
            object savas = Path.ChangeExtension(filename.ToString().ToLower(), ".rtf");

            object oMissing = System.Reflection.Missing.Value;
            object paramMissing = Type.Missing;
            object paramMissing2 = Type.Missing;
            object paramMissing3 = Type.Missing;
            object paramMissing4 = Type.Missing;
            object paramMissing5 = Type.Missing;
            object paramMissing6 = Type.Missing;
            object paramMissing7 = Type.Missing;
            object paramMissing8 = Type.Missing;
            object paramMissing9 = Type.Missing;
            object paramMissing10 = Type.Missing;
            object paramMissing11 = Type.Missing;
            object paramMissing12 = Type.Missing;
            object paramMissing13 = Type.Missing;
            object paramMissing14 = Type.Missing;
            object paramMissing15 = Type.Missing;

            try
            {
                using (FileStream fs = new FileStream(filename.ToString(), FileMode.Open)) { }
            }
            catch
            {
                // The message says "doc file" even though this path handles .docx input; the
                // behaviour is the same as in the other handlers.
                System.Windows.Forms.MessageBox.Show("Cannot access the doc file. This could be because the file is open or in use by some application. Please close the file and try again", "FileAlreadyInUse", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                app.Quit(ref oMissing, ref oMissing, ref oMissing);
                return;
            }

            try
            {
                app.Documents.Open(
                    ref filename,
                    ref paramMissing,
                    ref paramMissing2,
                    ref paramMissing3, 
                    ref paramMissing4,
                    ref paramMissing5,
                    ref paramMissing6, 
                    ref paramMissing7, 
                    ref paramMissing8,
                    ref paramMissing9, 
                    ref paramMissing10,
                    ref paramMissing11, 
                    ref paramMissing12, 
                    ref paramMissing13, 
                    ref paramMissing14, 
                    ref paramMissing15);

                // The RTF format is the same as in the .doc-to-.rtf handler, so both sources end
                // up in identical output types.
                object FormatRtf = Word.WdSaveFormat.wdFormatRTF;

            
                // Overwrites or creates the lowercased .rtf path built from the .docx name, for
                // example "Plan.docx" becomes "plan.rtf".
                app.ActiveDocument.SaveAs(
                    ref savas,
                    ref FormatRtf,
                    ref paramMissing,
                    ref paramMissing2,
                    ref paramMissing3, 
                    ref paramMissing4,
                    ref paramMissing5,
                    ref paramMissing6, 
                    ref paramMissing7,
                    ref paramMissing8,
                    ref paramMissing9, 
                    ref paramMissing10, 
                    ref paramMissing11,
                    ref paramMissing12, 
                    ref paramMissing13, 
                    ref paramMissing14);
            }
            catch (Exception)
            {
                MessageBox.Show("An error occurred while converting the file. This could be because the file is damaged or protected, or the converted file cannot be written. Please check the file and try again", "File converter error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                app.Quit(ref oMissing, ref oMissing, ref oMissing);
                return;
            }

            app.Quit(ref oMissing, ref oMissing, ref oMissing);

            MessageBox.Show("Conversion done successfully.", "Conversion successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);

            txt_DOCXFilePath.Text = "";        
        }

        /// <summary>
        /// Fills the second RTF path box, which is read only by btn_ConvertToDOCX_Click and is
        /// separate from txt_RtfFilePath.
        /// </summary>
        private void btn_Browse_RTF2_Click(object sender, EventArgs e)
        {
            flDialog_RTF2.FileName = "Select RTF file to convert into DOCX";
            flDialog_RTF2.Filter = "RTF (*.rtf)|*.RTF";
            if (flDialog_RTF2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txt_RTFFilePath2.Text = flDialog_RTF2.FileName;
            }
        }

        /// <summary>
        /// Converts the .rtf in txt_RTFFilePath2 to a .docx beside it, following the same sequence
        /// as the other Convert handlers.
        /// </summary>
        private void btn_ConvertToDOCX_Click(object sender, EventArgs e)
        {
            if (!txt_RTFFilePath2.Text.ToLower().EndsWith(".rtf"))
            {
                MessageBox.Show("Please specify a file with .rtf extension", "Incorrect file specified", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Word.Application app = null;

            try
            {
                app = new Word.Application();
            }
            catch (Exception)
            {
                MessageBox.Show("An error occured! This could be because MS Office is not installed. Please install MS Office and try again", "File converter error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            object filename = txt_RTFFilePath2.Text;
            // "Letter.rtf" becomes "letter.docx"; the extension here matches the format chosen for
            // SaveAs below.
            object savas = Path.ChangeExtension(filename.ToString().ToLower(), ".docx");

            object oMissing = System.Reflection.Missing.Value;
            object paramMissing = Type.Missing;
            object paramMissing2 = Type.Missing;
            object paramMissing3 = Type.Missing;
            object paramMissing4 = Type.Missing;
            object paramMissing5 = Type.Missing;
            object paramMissing6 = Type.Missing;
            object paramMissing7 = Type.Missing;
            object paramMissing8 = Type.Missing;
            object paramMissing9 = Type.Missing;
            object paramMissing10 = Type.Missing;
            object paramMissing11 = Type.Missing;
            object paramMissing12 = Type.Missing;
            object paramMissing13 = Type.Missing;
            object paramMissing14 = Type.Missing;
            object paramMissing15 = Type.Missing;

            try
            {
                using (FileStream fs = new FileStream(filename.ToString(), FileMode.Open)) { }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Cannot access the rtf file. This could be because the file is open or in use by some application. Please close the file and try again", "FileAlreadyInUse", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                app.Quit(ref oMissing, ref oMissing, ref oMissing);
                return;
            }

            try
            {
                app.Documents.Open(
                    ref filename,
                    ref paramMissing,
                    ref paramMissing2, 
                    ref paramMissing3,
                    ref paramMissing4, 
                    ref paramMissing5,
                    ref paramMissing6,
                    ref paramMissing7, 
                    ref paramMissing8,
                    ref paramMissing9, 
                    ref paramMissing10,
                    ref paramMissing11, 
                    ref paramMissing12, 
                    ref paramMissing13,
                    ref paramMissing14, 
                    ref paramMissing15);

                // wdFormatDocumentDefault is Word's default Open XML format, which is why the
                // target path ends in .docx.
                object FormatDocx = Word.WdSaveFormat.wdFormatDocumentDefault;

                app.ActiveDocument.SaveAs(
                    ref savas,
                    ref FormatDocx,
                    ref paramMissing,
                    ref paramMissing2, 
                    ref paramMissing3, 
                    ref paramMissing4, 
                    ref paramMissing5,
                    ref paramMissing6,
                    ref paramMissing7, 
                    ref paramMissing8,
                    ref paramMissing9, 
                    ref paramMissing10, 
                    ref paramMissing11,
                    ref paramMissing12, 
                    ref paramMissing13, 
                    ref paramMissing14);
            }
            catch (Exception)
            {
                MessageBox.Show("An error occurred while converting the file. This could be because the file is damaged or protected, or the converted file cannot be written. Please check the file and try again", "File converter error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                app.Quit(ref oMissing, ref oMissing, ref oMissing);
                return;
            }

            // Word is quit on success just as it is in each failure branch above, so no instance
            // is left running after a completed conversion.
            app.Quit(ref oMissing, ref oMissing, ref oMissing);

            MessageBox.Show("Conversion done successfully.", "Conversion successfully", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Clearing only this box leaves the other three sections as they were.
            txt_RTFFilePath2.Text = "";
        }

        /// <summary>
        /// Stands in for the system minimise button, since the form has no border; it acts only
        /// from the Normal state.
        /// </summary>
        private void pbMinimise_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Close disposes this form, and Application.Exit then ends the message loop for any other
        /// open forms too.
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e)
        {
            this.Close();
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// A press anywhere on the form background is passed to clMoveWindow along with this form's
        /// window handle.
        /// </summary>
        private void frmQuaveRel_MouseDown(object sender, MouseEventArgs e)
        {
            clMoveWindow.frmMouseDown_Event(sender, e, this.Handle);
        }

        /// <summary>
        /// Makes a press on the title label go through the same clMoveWindow call as the form
        /// background, so the label doesn't swallow the press.
        /// </summary>
        private void lblTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            clMoveWindow.frmMouseDown_Event(sender, e, this.Handle);
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, but it does nothing at present.
        /// </summary>
        private void frmQuaveRel_Load(object sender, System.EventArgs e)
        {
            
        }        
    }
}
