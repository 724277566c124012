using System;
using System.Windows.Forms;

/// <summary>
/// Formulario con un tamaño ajustado al texto que muestra.
/// </summary>
public sealed partial class MessageForm : Form
{
    /// <summary>
    /// Sets the label after InitializeComponent so the placeholder text is replaced; the form and
    /// label auto-size to fit the message.
    /// </summary>
    public MessageForm(string message)
    {
        InitializeComponent();

        this.messageLabel.Text = message;
    }



    private void OkButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void LoadCaptions()
    {
        // Rotulos
        this.Text = ConstantLoader.MessageFormTitle;

        this.okButton.Text = ConstantLoader.OkText;
    }
}
