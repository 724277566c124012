using System.Collections.Generic;
using System.Windows.Forms;
using EOLManagerLibrary;

/// <summary>
/// Elige las series que se dibujan: al aceptar, las desmarcadas quedan sin datos (HayDatos) y el
/// formulario las deja fuera al recargar las series.
/// </summary>
public sealed class SensorSelectionDialog : Form
{
    private CheckedListBox seriesList = new CheckedListBox { CheckOnClick = true };

    public SensorSelectionDialog(List<SeriesCopy> series)
    {
        foreach (SeriesCopy copy in series)
            seriesList.Items.Add(copy.CopiedSeries.Name, ((DatosEnColumna)copy.CopiedSeries.Tag).HayDatos);
        DialogLayout.Build(this, UiText.SensorSeries, seriesList, true);
        FormClosing += (s, e) =>
        {
            if (DialogResult == DialogResult.OK)
                for (int i = 0; i < series.Count; i++)
                    ((DatosEnColumna)series[i].CopiedSeries.Tag).HayDatos = seriesList.GetItemChecked(i);
        };
    }
}
