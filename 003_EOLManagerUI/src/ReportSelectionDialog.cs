/*
 * A modal dialog that lists the heights from GlobalsGeneral.VortexInterface that have no report
 * yet in the given virtual series, and adds a report for each height the user checks. The
 * constructor stores the series and the logger information. The Load handler fills the read-only
 * site boxes and the height list, and Accept adds the reports to that same series object before
 * closing with OK.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EOLManagerLibrary.SeriesVirtuales;
using EOLManagerLibrary;
using static EOLManagerLibrary.LoggersDataSet;

public sealed class ReportSelectionDialog : Form
{
    private InformacionLogger infoLogger;
    public SerieVirtual virtualSeries;

    private IContainer components;
    private GroupBox grpInfoLogger;
    private TextBox txtSiteNumber;
    private Label lblRTUSelect;
    private TextBox txtSiteName;
    private Button btnAceptar;
    private Button btnCancelar;
    private CheckedListBox alHeight;
    private Label lblHeightSelect;

    public ReportSelectionDialog(SerieVirtual nserieVirtual, InformacionLogger ninfoLogger)
    {
        InitializeComponent();
        this.virtualSeries = nserieVirtual;
        infoLogger = ninfoLogger;
    }

    /// <summary>
    /// Replaces the designer's fixed captions with texts from ConstantLoader; it runs from Load,
    /// after InitializeComponent has built the controls.
    /// </summary>
    private void ActualizarTraduccion()
    {
        Text = ConstantLoader.hfx;
        grpInfoLogger.Text = ConstantLoader.fyp;
        lblRTUSelect.Text = ConstantLoader.fyp;
        lblHeightSelect.Text = ConstantLoader.hes;
        btnAceptar.Text = ConstantLoader.fyl;
        btnCancelar.Text = ConstantLoader.fza;

    }

    private void FormLoadHandler(object sender, EventArgs e)
    {
        ActualizarTraduccion();
        txtSiteName.Text = infoLogger.LoggerConfiguration.SiteName;
        txtSiteNumber.Text = infoLogger.LoggerConfiguration.SiteNumber;

        ReadOnlyCollection<KeyValuePair<string, string>> alturas = GlobalsGeneral.VortexInterface.GetHeights();
        alHeight.Items.Clear();
        List<InformeVirtual> informes = virtualSeries.ListaInformes;

        foreach (KeyValuePair<string, string> altura in alturas)
        {
            KeyValuePair<string, string> actual = altura;
            // A height is listed only if no existing report's Altura has the same string form as
            // the height's value, so heights that already have a report are not offered.
            if (informes.Find(informe => informe.Altura.ToString() == actual.Value.ToString()) == null)
            {
                alHeight.Items.Add(actual.Value);
            }
        }
    }

    private void AceptarClickHandler(object sender, EventArgs e)
    {
        // With no item selected nothing happens and the dialog stays open; it has no control box,
        // so only its two buttons close it.
        if (IsValidHistoricalReport())
        {
            foreach (object item in alHeight.CheckedItems)
            {
                // A checked item such as "80m" loses every "m" and becomes 80; this conversion is
                // outside the try, so only failures inside the try are handled per height.
                int altura = Convert.ToInt32(item.ToString().Replace("m", string.Empty));
                try
                {
                    virtualSeries.AñadirInforme(altura, 0d);
                }
                catch (Exception ex)
                {
                    ModuloUtilesGeneral.TratarExcepcion(ex);
                    MessageBox.Show(ex.Message);
                }
            }

            // Reached even when some heights failed, so OK does not mean every report was added.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

    private void CancelarClickHandler(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private bool IsValidHistoricalReport()
    {
        if (alHeight.SelectedItems.Count == 0)
        {
            return false;
        }

        return true;

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportSelectionDialog));
        this.grpInfoLogger = new GroupBox();
        this.txtSiteName = new TextBox();
        this.txtSiteNumber = new TextBox();
        this.lblRTUSelect = new Label();
        this.btnAceptar = new Button();
        this.btnCancelar = new Button();
        this.alHeight = new CheckedListBox();
        this.lblHeightSelect = new Label();
        this.grpInfoLogger.SuspendLayout();
        this.SuspendLayout();

        this.grpInfoLogger.Controls.Add(this.txtSiteName);
        this.grpInfoLogger.Controls.Add(this.txtSiteNumber);
        this.grpInfoLogger.Controls.Add(this.lblRTUSelect);
        this.grpInfoLogger.Location = new Point(12, 12);
        this.grpInfoLogger.Name = "grpInfoLogger";
        this.grpInfoLogger.Size = new Size(414, 65);
        this.grpInfoLogger.TabIndex = 10;
        this.grpInfoLogger.TabStop = false;
        this.grpInfoLogger.Text = "Logger";

        this.txtSiteName.Location = new Point(82, 24);
        this.txtSiteName.Name = "txtSiteName";
        this.txtSiteName.ReadOnly = true;
        this.txtSiteName.Size = new Size(200, 20);
        this.txtSiteName.TabIndex = 16;

        this.txtSiteNumber.Location = new Point(289, 24);
        this.txtSiteNumber.Name = "txtSiteNumber";
        this.txtSiteNumber.ReadOnly = true;
        this.txtSiteNumber.Size = new Size(60, 20);
        this.txtSiteNumber.TabIndex = 15;

        this.lblRTUSelect.Location = new Point(7, 27);
        this.lblRTUSelect.Name = "lblRTUSelect";
        this.lblRTUSelect.Size = new Size(69, 13);
        this.lblRTUSelect.TabIndex = 2;
        this.lblRTUSelect.Text = "Logger";
        this.lblRTUSelect.TextAlign = ContentAlignment.MiddleRight;

        this.btnAceptar.Location = new Point(12, 171);
        this.btnAceptar.Name = "btnAceptar";
        this.btnAceptar.Size = new Size(75, 23);
        this.btnAceptar.TabIndex = 28;
        this.btnAceptar.Text = "Aceptar";
        this.btnAceptar.UseVisualStyleBackColor = true;
        this.btnAceptar.Click += new EventHandler(this.AceptarClickHandler);

        this.btnCancelar.Location = new Point(351, 171);
        this.btnCancelar.Name = "btnCancelar";
        this.btnCancelar.Size = new Size(75, 23);
        this.btnCancelar.TabIndex = 29;
        this.btnCancelar.Text = "Cancelar";
        this.btnCancelar.UseVisualStyleBackColor = true;
        this.btnCancelar.Click += new EventHandler(this.CancelarClickHandler);

        this.alHeight.CheckOnClick = true;
        this.alHeight.FormattingEnabled = true;
        this.alHeight.Location = new Point(12, 101);
        this.alHeight.MultiColumn = true;
        this.alHeight.Name = "alHeight";
        this.alHeight.Size = new Size(414, 64);
        this.alHeight.TabIndex = 30;

        this.lblHeightSelect.Location = new Point(12, 85);
        this.lblHeightSelect.Name = "lblHeightSelect";
        this.lblHeightSelect.Size = new Size(95, 13);
        this.lblHeightSelect.TabIndex = 31;
        this.lblHeightSelect.Text = "Alturas";
        this.lblHeightSelect.TextAlign = ContentAlignment.MiddleLeft;

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new Size(438, 208);
        this.ControlBox = false;
        this.Controls.Add(this.lblHeightSelect);
        this.Controls.Add(this.alHeight);
        this.Controls.Add(this.btnCancelar);
        this.Controls.Add(this.btnAceptar);
        this.Controls.Add(this.grpInfoLogger);
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ReportSelectionDialog";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Informe histórico";
        this.Load += new EventHandler(this.FormLoadHandler);
        this.grpInfoLogger.ResumeLayout(false);
        this.grpInfoLogger.PerformLayout();
        this.ResumeLayout(false);
    }
}
