/*
 * Builds a scrollable report window. The constructor stacks labels, the rose image, a per-series
 * statistics grid, the file list and the note into one white column, then adds a print button.
 * Print draws that same column into a bitmap and sends it to the printer picked in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Informe de una torre: emplazamiento, periodo, disponibilidad de datos, imagen de la rosa,
/// estadisticas por serie, ficheros leidos y nota; se puede imprimir.
/// </summary>
public sealed class ReportForm : Form
{
    /// <summary>
    /// Controls appear in the order they are added, so the constructor's call order is the report's
    /// layout.
    /// </summary>
    private TableLayoutPanel page = new TableLayoutPanel { ColumnCount = 1, AutoScroll = true, BackColor = Color.White };

    public ReportForm(string siteNumber, string site, string timeZone, double fromDate, double toDate,
        string limePercent, string yellowPercent, string redPercent, int seriesCount,
        string[] labels, double[,] stats, List<string> files, string note, string imagePath)
    {
        AddText(UiText.SiteLabel + ": " + site + " (" + siteNumber + ")  " + timeZone);
        // The dates arrive as OLE Automation day counts; the fraction is the time of day, so a
        // value ending in .5 shows noon.
        AddText(UiText.FromText + ": " + DateTime.FromOADate(fromDate) + "  " + UiText.ToText + ": " + DateTime.FromOADate(toDate));
        AddText(limePercent + "  " + yellowPercent + "  " + redPercent);
        // The image file is deleted by the caller once this window closes, so it is read into
        // memory instead of being kept open.
        PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize };
        // With no file at that path the picture stays empty and the rest of the report still
        // builds.
        if (File.Exists(imagePath))
            picture.Image = new Bitmap(new MemoryStream(File.ReadAllBytes(imagePath)));
        page.Controls.Add(picture);
        // The height fits a 24-pixel header plus 22 pixels per series; for 3 series, 24 + 66 = 90.
        DataGridView table = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, Width = 552, Height = 24 + 22 * seriesCount };
        table.Columns.Add("serie", UiText.Series);
        table.Columns.Add("min", UiText.Minimum);
        table.Columns.Add("avg", UiText.Average);
        table.Columns.Add("max", UiText.Maximum);
        // labels and stats need at least seriesCount rows, and stats columns 0, 1 and 2 must be
        // minimum, average and maximum to match the headers.
        for (int i = 0; i < seriesCount; i++)
            table.Rows.Add(labels[i], stats[i, 0], stats[i, 1], stats[i, 2]);
        page.Controls.Add(table);
        // Each file name goes on its own line; an empty list gives an empty label.
        AddText(string.Join(Environment.NewLine, files));
        AddText(note);

        Button print = new Button { Text = UiText.PrintText };
        print.Click += (s, e) => Print();
        page.Controls.Add(print);
        page.Dock = DockStyle.Fill;
        Text = UiText.ReportCaptionText;
        ClientSize = new Size(600, 700);
        StartPosition = FormStartPosition.CenterParent;
        Controls.Add(page);
    }

    private void AddText(string text)
    {
        // A height limit of 0 lets the label wrap at 560 pixels wide and grow downward as far as
        // needed.
        page.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(560, 0) });
    }

    /// <summary>
    /// Prints the report page as it is shown, scaled to the printable width.
    /// </summary>
    private void Print()
    {
        using (PrintDocument document = new PrintDocument())
        using (PrintDialog dialog = new PrintDialog { Document = document })
        {
            // Cancelling returns before any bitmap is made.
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            // The bitmap uses the column's preferred size, which covers all of its content, not
            // only the visible area.
            Size size = page.PreferredSize;
            using (Bitmap image = new Bitmap(size.Width, size.Height))
            {
                page.DrawToBitmap(image, new Rectangle(Point.Empty, size));
                document.PrintPage += (s, e) =>
                {
                    // The scale is capped at 1, so small images are never enlarged; with a
                    // 650-pixel margin width, a 1300-pixel image prints at 0.5.
                    float scale = Math.Min(1f, (float)e.MarginBounds.Width / image.Width);
                    e.Graphics.DrawImage(image, e.MarginBounds.Left, e.MarginBounds.Top, image.Width * scale, image.Height * scale);
                };
                // Printing runs inside the using block, so the bitmap still exists while PrintPage
                // draws it.
                document.Print();
            }
        }
    }
}
