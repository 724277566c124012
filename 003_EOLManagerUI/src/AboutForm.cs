/*
 * Lays out a fixed-size, centered dialog as one top-down panel: the product name and the executing
 * assembly's version in bold, two licence lines and a close button. The title, version and button
 * caption are read once, in the constructor. The licence lines come from GlobalsGeneral.Licencia
 * and are rewritten each time ResetLicenseLabels runs.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using EOLManagerLibrary;

/// <summary>
/// About box of the program, also shown borderless as the start-up splash: the program, its version
/// and the licence it runs under.
/// </summary>
public sealed class AboutForm : Form
{
    /// <summary>
    /// These two labels are fields, unlike the other controls, because ResetLicenseLabels rewrites
    /// their text after construction.
    /// </summary>
    private readonly Label licensedToLabel = new Label { AutoSize = true };
    private readonly Label expirationLabel = new Label { AutoSize = true };

    public AboutForm()
    {
        Text = Application.ProductName;
        FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
        panel.Controls.Add(new Label { AutoSize = true, Font = new Font(Font.FontFamily, 12f, FontStyle.Bold),
            Text = Application.ProductName + " " + Assembly.GetExecutingAssembly().GetName().Version });
        panel.Controls.Add(licensedToLabel);
        panel.Controls.Add(expirationLabel);
        Button cerrar = new Button { Text = ConstantLoader.strCerrar, DialogResult = DialogResult.OK };
        panel.Controls.Add(cerrar);
        Controls.Add(panel);
        // Enter and Esc both press the single button, whose DialogResult is OK, so either key
        // closes the box with OK.
        AcceptButton = cerrar;
        CancelButton = cerrar;
        ClientSize = new Size(380, 170);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterScreen;
        MaximizeBox = false;
        MinimizeBox = false;
        ResetLicenseLabels();
    }

    /// <summary>Shows the licence now in force (GlobalsGeneral.Licencia): its holder and expiry.</summary>
    public void ResetLicenseLabels()
    {
        Licencias licencia = GlobalsGeneral.Licencia;
        // A missing licence and one whose OK flag is false are shown the same way: hbm on the
        // first line and an empty second line.
        if (licencia == null || !licencia.OK)
        {
            licensedToLabel.Text = ConstantLoader.hbm;
            expirationLabel.Text = string.Empty;
            return;
        }
        licensedToLabel.Text = ConstantLoader.hbh + StringLookup.GetString(-126135940) + licencia.UserID;
        // A perpetual licence shows hbl alone. Otherwise hbg and a lookup text come before the
        // expiry date, in the current culture's short date format.
        expirationLabel.Text = licencia.Perpetua ? ConstantLoader.hbl
            : ConstantLoader.hbg + StringLookup.GetString(-126135947) + licencia.FechaExpiracion.ToShortDateString();
    }
}
