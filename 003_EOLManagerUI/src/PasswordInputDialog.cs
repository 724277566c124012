/*
 * Asks for a password of at most 10 characters and hands it to the caller. OK validates the text
 * box, stores the value and closes with DialogResult.OK. Cancel closes with DialogResult.Cancel
 * and stores nothing, so GetEnteredValue has a value only after an OK result.
 */
using System;
using System.Windows.Forms;

public sealed partial class PasswordInputDialog : Form
{
    /// <summary>
    /// La password del repositorio del logger.
    /// </summary>
    string password;

    /// <summary>
    /// El mensaje de error que muestra la password es demasiado larga.
    /// </summary>
    private string passwordTooLongMessage = ConstantLoader.PasswordTooLongMessage;

    public PasswordInputDialog() : base()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Obtiene la password del repositorio del logger.
    /// </summary>
    public string GetEnteredValue()
    {
        // Returns null until OK has accepted a value.
        return password;
    }

    private void SetPassword(string value)
    {
        password = value;
    }
    
    private void LoadCaptions()
    {
        // Rotulos
        this.Text = ConstantLoader.PasswordFormTitle;
        this.passwordLabel.Text = ConstantLoader.PasswordLabelText;
        this.okButton.Text = ConstantLoader.OkText;
        this.cancelButton.Text = ConstantLoader.CancelText;
    }
    
    private void OkButton_Click(Object sender, EventArgs e)
    {
        if ((ValidatePassword(this.passwordTextBox)))
        {
            SetPassword(this.passwordTextBox.Text);
            
            // ShowDialog returns this result, which tells the caller the password was accepted.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
    
    private void CancelButton_Click(Object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }
    
    private bool ValidatePassword(TextBox textBox)
    {
        // An 11-character entry is rejected and the dialog stays open with an error icon; a
        // 10-character entry passes.
        if ((textBox.Text.Length > 10))
        {
            errorProvider.SetError(textBox, this.passwordTooLongMessage);
            return false;
        }
        else
        {
            // Clears any error left by an earlier rejected attempt.
            errorProvider.SetError(textBox, (string)null);
            return true;
        }
    }


}
