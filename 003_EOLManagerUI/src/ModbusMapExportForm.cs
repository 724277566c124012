using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EOLManagerLibrary;

/// <summary>
/// Shows the Modbus description of a logger's configuration (identification, settings and the
/// register address of each published value, the same entries as the map) and saves it to a text file.
/// </summary>
public sealed class ModbusMapExportForm : Form
{
    private readonly string descripcion;

    public ModbusMapExportForm(string descripcion, ModbusAddressMap mapa)
    {
        this.descripcion = descripcion;
        TextBox texto = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
            Font = new Font(FontFamily.GenericMonospace, 9f), Text = descripcion };
        Button guardar = new Button { Text = ConstantLoader.SaveCaption };
        Button cerrar = new Button { Text = ConstantLoader.strCerrar, DialogResult = DialogResult.Cancel };
        guardar.Click += (s, e) => Guardar();
        Controls.Add(texto);
        Controls.Add(SeleccionDialog.PanelBotones(cerrar, guardar));
        CancelButton = cerrar;
        ClientSize = new Size(560, 420);
        StartPosition = FormStartPosition.CenterParent;
    }

    private void Guardar()
    {
        using (SaveFileDialog dialogo = new SaveFileDialog { Filter = "*.txt|*.txt", DefaultExt = "txt" })
        {
            if (dialogo.ShowDialog(this) == DialogResult.OK)
                File.WriteAllText(dialogo.FileName, descripcion);
        }
    }
}
