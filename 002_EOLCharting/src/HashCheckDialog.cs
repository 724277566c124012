using System.IO;
using System.Windows.Forms;
using EOLManagerLibrary;

/// <summary>
/// Comprueba el codigo hash de los ficheros de datos elegidos; cada fichero se lista marcado si su
/// codigo es valido.
/// </summary>
public sealed class HashCheckDialog : Form
{
    private ListView results = new ListView { View = View.Details, CheckBoxes = true, FullRowSelect = true };

    public HashCheckDialog()
    {
        results.Columns.Add(UiText.FileText, 440);
        // The marks show the result of the check, so the user cannot change them.
        results.ItemCheck += (s, e) => e.NewValue = e.CurrentValue;
        Button open = new Button { Text = UiText.OpenText, Dock = DockStyle.Top };
        open.Click += (s, e) => CheckFiles();
        DialogLayout.Build(this, UiText.WarningMessageInvalidFileHashCode, results, false);
        Controls.Add(open);
    }

    private void CheckFiles()
    {
        using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true })
        {
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            results.Items.Clear();
            foreach (string path in dialog.FileNames)
            {
                bool valid = ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(path);
                results.Items.Add(new ListViewItem(Path.GetFileName(path)) { Checked = valid, ToolTipText = path });
            }
        }
    }
}
