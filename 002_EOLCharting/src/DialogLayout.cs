/*
 * Lays out a simple dialog. The content fills the form above a bottom row holding OK, plus Cancel
 * when withCancel is set, and these become the form's accept and cancel buttons. Callers set their
 * own ClientSize after Build to replace the 480×320 default.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Disposicion comun de los dialogos sencillos: un contenido que llena la ventana y una fila de
/// botones Aceptar/Cancelar abajo.
/// </summary>
internal static class DialogLayout
{
    internal static void Build(Form form, string title, Control content, bool withCancel)
    {
        // The right-to-left flow puts Cancel, added first, at the far right, with OK to its left.
        FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
        if (withCancel)
        {
            Button cancel = new Button { Text = UiText.Button_CANCEL, DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(cancel);
            form.CancelButton = cancel;
        }
        Button ok = new Button { Text = UiText.Button_OK, DialogResult = DialogResult.OK };
        buttons.Controls.Add(ok);
        form.AcceptButton = ok;
        content.Dock = DockStyle.Fill;
        form.Text = title;
        form.MinimizeBox = false;
        form.ShowInTaskbar = false;
        form.StartPosition = FormStartPosition.CenterParent;
        form.ClientSize = new Size(480, 320);
        form.Controls.Add(content);
        form.Controls.Add(buttons);
    }
}
