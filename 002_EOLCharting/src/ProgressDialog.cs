using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Ventana de espera que muestra el avance de la lectura de los ficheros de datos.
/// </summary>
public sealed class ProgressDialog : Form
{
    public ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top };
    public Label statusLabel = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter };

    public ProgressDialog()
    {
        Text = UiText.PleaseWait;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        ControlBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(400, 60);
        Controls.Add(progressBar);
        Controls.Add(statusLabel);
    }
}
