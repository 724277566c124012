/*
 * Fixed-size wait window whose only control is a label filling the form. On Load, the title and
 * label take the current language's strings from ConstantLoader, replacing the designer's English
 * defaults.
 */
using System;
using WinForms = System.Windows.Forms;


// ReSharper disable once CheckNamespace
public sealed class SplashScreen : WinForms.Form
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label label1;

    public SplashScreen()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Reads the strings fresh on each call, so they follow whichever language ConstantLoader last
    /// loaded.
    /// </summary>
    private void TitleLanguageChanged()
    {
        Text = ConstantLoader.ProgressWindowForm_TextTitle;
        label1.Text = ConstantLoader.ProgressWindowForm_TextLabel;
    }

    private void VentanaProceso_Load(object sender, EventArgs e)
    {
        TitleLanguageChanged();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de Windows Forms

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
        this.label1 = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label1.Location = new System.Drawing.Point(0, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(352, 126);
        this.label1.TabIndex = 0;
        this.label1.Text = "Please wait, making databases ...";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // VentanaProceso
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(352, 126);
        this.ControlBox = false;
        this.Controls.Add(this.label1);
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "VentanaProceso";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "End Of Line Manager";
        this.Load += new System.EventHandler(this.VentanaProceso_Load);
        this.ResumeLayout(false);

    }
    #endregion
}
