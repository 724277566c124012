using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Common layout of the selection dialogs: a list with detail columns over OK and Cancel. A double
/// click on an entry accepts it.
/// </summary>
public class SeleccionDialog : Form
{
    protected readonly ListView lista = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };

    public SeleccionDialog(params string[] columnas)
    {
        foreach (string columna in columnas)
            lista.Columns.Add(columna, 140);
        Button aceptar = new Button { Text = ConstantLoader.OkText, DialogResult = DialogResult.OK };
        Button cancelar = new Button { Text = ConstantLoader.CancelText, DialogResult = DialogResult.Cancel };
        Controls.Add(lista);
        Controls.Add(PanelBotones(cancelar, aceptar));
        AcceptButton = aceptar;
        CancelButton = cancelar;
        lista.DoubleClick += (s, e) => { if (lista.SelectedItems.Count > 0) DialogResult = DialogResult.OK; };
        ClientSize = new Size(480, 320);
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = false;
        ShowInTaskbar = false;
    }

    /// <summary>The row of buttons under a dialog, from right to left.</summary>
    internal static FlowLayoutPanel PanelBotones(params Button[] botones)
    {
        FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
        panel.Controls.AddRange(botones);
        return panel;
    }

    /// <summary>Adds an entry showing the given texts; etiqueta is what a selection returns.</summary>
    protected void Agregar(object etiqueta, params string[] textos)
    {
        lista.Items.Add(new ListViewItem(textos) { Tag = etiqueta });
    }
}
