using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Pregunta si se carga la ultima sesion guardada; Aceptar devuelve DialogResult.OK.
/// </summary>
public sealed class ConfirmationDialog : Form
{
    public ConfirmationDialog()
    {
        Label question = new Label { Text = UiText.LoadLastSessionQuestion, TextAlign = ContentAlignment.MiddleCenter };
        DialogLayout.Build(this, UiText.WarningMessage, question, true);
        ClientSize = new Size(360, 110);
    }
}
