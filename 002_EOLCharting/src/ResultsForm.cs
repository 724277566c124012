/*
 * Shows a non-modal table with one row per copied series: its count of non-empty points and their
 * minimum, average and maximum. The window is laid out by DialogLayout and shown owned by the
 * chart form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Tabla de estadisticas de las series cargadas (puntos, minimo, media y maximo); se muestra sola.
/// </summary>
public sealed class ResultsForm : Form
{
    public ResultsForm(List<SeriesCopy> series, SensorChartForm owner)
    {
        DataGridView table = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        table.Columns.Add("serie", UiText.Series);
        table.Columns.Add("count", UiText.CountText);
        table.Columns.Add("min", UiText.Minimum);
        table.Columns.Add("avg", UiText.Average);
        table.Columns.Add("max", UiText.Maximum);
        foreach (SeriesCopy copy in series)
        {
            // Empty points are skipped, and only each point's first Y value is used.
            double[] values = copy.CopiedSeries.Points.Where(p => !p.IsEmpty).Select(p => p.YValues[0]).ToArray();
            // A series with no values gets only its name and 0, because Min and Max throw on an
            // empty sequence.
            if (values.Length == 0)
                table.Rows.Add(copy.CopiedSeries.Name, 0);
            else
                table.Rows.Add(copy.CopiedSeries.Name, values.Length, values.Min(), values.Average(), values.Max());
        }
        DialogLayout.Build(this, UiText.DetailsTabText, table, false);
        ((Button)AcceptButton).Click += (s, e) => Close();
        MinimizeBox = true;
        ClientSize = new System.Drawing.Size(640, 400);
        // Show is called here, so creating the form opens it at once without blocking the caller.
        Show(owner);
    }
}
