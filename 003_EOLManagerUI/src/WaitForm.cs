/*
 * Shows a fixed, centered dialog with a wait cursor, no buttons and a single label. The label is
 * public, so callers can replace the message after construction.
 */
using System.Windows.Forms;


/// <summary>
/// Formulario de Notificacion de Carga Lenta del Programa
/// </summary>
public sealed class WaitForm : Form
{
    private System.ComponentModel.IContainer components;
    public Label messageLabel;

    public WaitForm()
    {

        //Inicializar el diálogo
        InitializeComponent();

        this.Text = "Health_ESR Monitoring Application";
        messageLabel.Text = ConstantLoader.gah;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitForm));
        this.messageLabel = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // messageLabel
        // 
        this.messageLabel.Location = new System.Drawing.Point(48, 52);
        this.messageLabel.Name = StringLookup.GetString(-126133343);
        this.messageLabel.Size = new System.Drawing.Size(217, 13);
        this.messageLabel.TabIndex = 1;
        this.messageLabel.Text = StringLookup.GetString(-126149558);
        // 
        // WaitForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(309, 122);
        this.ControlBox = false;
        this.Controls.Add(this.messageLabel);
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-126135705))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.GetString(-126149597);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringLookup.GetString(-126149605);
        this.ResumeLayout(false);
    }
}
