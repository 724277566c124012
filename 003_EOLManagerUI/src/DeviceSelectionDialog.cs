using System.IO;
using System.Windows.Forms;

/// <summary>
/// Picks the removable drive that holds a logger's memory card. SelectedDeviceId is the drive
/// ("E:"), SelectedDeviceName the drive's root.
/// </summary>
public sealed class DeviceSelectionDialog : SeleccionDialog
{
    public DeviceSelectionDialog()
        : base(string.Empty, string.Empty)
    {
        lista.HeaderStyle = ColumnHeaderStyle.None;
        foreach (DriveInfo unidad in DriveInfo.GetDrives())
            if (unidad.DriveType == DriveType.Removable && unidad.IsReady)
                Agregar(unidad.Name, unidad.Name.TrimEnd(Path.DirectorySeparatorChar), unidad.VolumeLabel);
    }

    public ListView deviceList
    {
        get { return lista; }
    }

    public string SelectedDeviceId
    {
        get { return lista.SelectedItems[0].Text; }
    }

    public string SelectedDeviceName
    {
        get { return (string)lista.SelectedItems[0].Tag; }
    }
}
