using System.Windows.Forms;

/// <summary>
/// Edita la nota de la configuracion; al aceptar la devuelve al formulario con SetConfigurationName.
/// </summary>
public sealed class TextInputDialog : Form
{
    private TextBox noteBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };

    public TextInputDialog(IPageGrid owner, string name)
    {
        noteBox.Text = name;
        DialogLayout.Build(this, UiText.EditText, noteBox, true);
        AcceptButton = null;
        FormClosing += (s, e) => { if (DialogResult == DialogResult.OK) owner.SetConfigurationName(noteBox.Text); };
    }
}
