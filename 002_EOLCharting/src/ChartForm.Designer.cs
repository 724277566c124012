using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

public sealed partial class ChartForm : Form
{
    /// <summary>
    /// The window: one chart filling it, with its default area and legend (the builders add the
    /// other areas, titles and series) and a context menu to save, copy or set up the page of the
    /// chart image, or close the window.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        layoutPanel = new TableLayoutPanel();
        chart = new Chart();
        chartMenu = new ContextMenuStrip(components);
        exportImageItem = new ToolStripMenuItem();
        menuSeparator = new ToolStripSeparator();
        copyMenuItem = new ToolStripMenuItem();
        pageSetupItem = new ToolStripMenuItem();
        closeMenuItem = new ToolStripMenuItem();
        saveDialog = new SaveFileDialog();

        chart.ChartAreas.Add(new ChartArea(StringLookup.GetString(1528221440)));
        chart.Legends.Add(new Legend(StringLookup.GetString(1528219335)));
        chart.Dock = DockStyle.Fill;
        chart.ContextMenuStrip = chartMenu;
        exportImageItem.Text = UiText.SaveText;
        copyMenuItem.Text = UiText.CopyRowText;
        pageSetupItem.Text = UiText.PrintText;
        closeMenuItem.Text = UiText.CloseText;
        chartMenu.Items.AddRange(new ToolStripItem[] { exportImageItem, copyMenuItem, pageSetupItem, menuSeparator, closeMenuItem });
        exportImageItem.Click += (s, e) =>
        {
            // The same extension and filter as the main window's chart image export.
            saveDialog.DefaultExt = StringLookup.GetString(1528219303);
            saveDialog.Filter = UiText.ctr + StringLookup.GetString(1528219314);
            if (saveDialog.ShowDialog(this) == DialogResult.OK)
                chart.SaveImage(saveDialog.FileName, ChartImageFormat.Jpeg);
        };
        copyMenuItem.Click += (s, e) =>
        {
            using (MemoryStream image = new MemoryStream())
            {
                chart.SaveImage(image, ChartImageFormat.Bmp);
                Clipboard.SetImage(Image.FromStream(image));
            }
        };
        pageSetupItem.Click += (s, e) => chart.Printing.PageSetup();
        closeMenuItem.Click += (s, e) => Close();

        layoutPanel.ColumnCount = 1;
        layoutPanel.RowCount = 1;
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        layoutPanel.Dock = DockStyle.Fill;
        layoutPanel.Controls.Add(chart, 0, 0);
        ClientSize = new Size(1000, 700);
        StartPosition = FormStartPosition.CenterScreen;
        Controls.Add(layoutPanel);
    }
}
