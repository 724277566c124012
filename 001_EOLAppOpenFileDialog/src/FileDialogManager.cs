/*
 * Shows an open-file dialog on its own single-threaded-apartment thread, configured from a
 * FileDialogParams object, and writes each selected path to standard output, one per line. Open
 * blocks its caller until the dialog closes by joining that thread.
 */
using System.Windows.Forms;
using System.Threading;

namespace EOLAppOpenFileDialog
{
    public class FileDialogManager
    {
        /// <summary>
        /// Launch an OpenFileDialog object
        /// </summary>
        public static void Open(FileDialogParams fileDialogParams)
        {
            Thread t = new Thread(ThreadMethod);
            // The apartment state must be set before Start, since Windows Forms dialogs need a
            // single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start(fileDialogParams);
            t.Join();
        }

        /// <summary>
        /// Working method
        /// </summary>
        public static void ThreadMethod(object obj)
        {
            FileDialogParams fileDialogParams = (FileDialogParams)obj;
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = fileDialogParams.DefaultExt;
            fileDialog.Filter = fileDialogParams.Filter;
            fileDialog.InitialDirectory = fileDialogParams.InitialDirectory;
            fileDialog.Multiselect = fileDialogParams.Multiselect;
            fileDialog.RestoreDirectory = fileDialogParams.RestoreDirectory;

            // Cancelling or closing the dialog prints nothing, so empty output means no file was
            // chosen.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                if (fileDialog.FileNames.Length > 0)
                {
                    foreach (string eachFile in fileDialog.FileNames)
                    {
                        System.Console.Out.WriteLine(eachFile);
                    }
                }
            }
        }
    }

}
