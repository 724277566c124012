using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Aviso no modal: el llamador escribe el texto en messageLabel y el usuario lo cierra.
/// </summary>
public sealed class MessageDialog : Form
{
    public Label messageLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

    public MessageDialog()
    {
        Button ok = new Button { Text = UiText.Button_OK, Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
        ok.Click += (s, e) => Close();
        Text = UiText.WarningMessage;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MinimizeBox = MaximizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(380, 120);
        AcceptButton = ok;
        Controls.Add(messageLabel);
        Controls.Add(ok);
    }
}
