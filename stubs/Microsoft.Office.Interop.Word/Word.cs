// Stand-in for Microsoft Word's automation interface, which cannot be had here: only the members
// frmQuaveRel calls. SaveAs hands the conversion to LibreOffice Writer (soffice --headless).
using System;
using System.Diagnostics;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveFormat
    {
        wdFormatDocument = 0,
        wdFormatRTF = 6,
        wdFormatDocumentDefault = 16
    }

    public class Application
    {
        public Application()
        {
            Documents = new Documents(this);
        }

        public Documents Documents { get; private set; }

        public Document ActiveDocument { get; internal set; }

        /// <summary>
        /// Quit only clears ActiveDocument and ignores its arguments, while Word's Quit closes the
        /// Word application.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            ActiveDocument = null;
        }
    }

    public class Documents
    {
        private readonly Application app;

        internal Documents(Application app)
        {
            this.app = app;
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            // This stub does not check that the file exists and ignores every argument but
            // FileName, while Word's Open fails on a missing file.
            app.ActiveDocument = new Document(FileName.ToString());
            return app.ActiveDocument;
        }
    }

    public class Document
    {
        private readonly string fullName;

        internal Document(string fullName)
        {
            this.fullName = fullName;
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            string extension;
            // Only these three formats are accepted, and soffice converts the file rather than
            // Word. The other arguments are ignored.
            switch ((WdSaveFormat)FileFormat)
            {
                case WdSaveFormat.wdFormatDocument: extension = "doc"; break;
                case WdSaveFormat.wdFormatRTF: extension = "rtf"; break;
                case WdSaveFormat.wdFormatDocumentDefault: extension = "docx"; break;
                default: throw new ArgumentException("Unsupported format: " + FileFormat, "FileFormat");
            }

            string outDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(outDir);
            try
            {
                ProcessStartInfo start = new ProcessStartInfo("soffice");
                start.Arguments = "--headless --convert-to " + extension + " --outdir \"" + outDir + "\" \"" + fullName + "\"";
                start.UseShellExecute = false;
                start.RedirectStandardError = true;
                using (Process soffice = Process.Start(start))
                {
                    string errors = soffice.StandardError.ReadToEnd();
                    soffice.WaitForExit();
                    string converted = Path.Combine(outDir, Path.GetFileNameWithoutExtension(fullName) + "." + extension);
                    if (soffice.ExitCode != 0 || !File.Exists(converted))
                    {
                        throw new IOException("Word could not save " + FileName + ": " + errors);
                    }
                    File.Copy(converted, FileName.ToString(), true);
                }
            }
            finally
            {
                Directory.Delete(outDir, true);
            }
        }
    }
}
