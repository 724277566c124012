using System.IO.Ports;
using System.Windows.Forms;

/// <summary>
/// Picks a serial port of this computer; the first column of the chosen entry is the port name.
/// </summary>
public sealed class LoggerPickerDialog : SeleccionDialog
{
    public LoggerPickerDialog()
        : base(ConstantLoader.strPuertoSerie)
    {
        foreach (string puerto in SerialPort.GetPortNames())
            Agregar(puerto, puerto);
    }

    public ListView pt
    {
        get { return lista; }
    }
}
