using System.Windows.Forms;

/// <summary>
/// Ventana "Acerca de": nombre y version del programa.
/// </summary>
public sealed class AboutDialog : Form
{
    public AboutDialog()
    {
        Label info = new Label { Text = Application.ProductName + " " + Application.ProductVersion + "\n\n" + UiText.AboutText };
        DialogLayout.Build(this, UiText.AboutText, info, false);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        ClientSize = new System.Drawing.Size(360, 160);
    }
}
