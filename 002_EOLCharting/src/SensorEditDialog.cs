using System.Windows.Forms;

/// <summary>
/// Corrige la zona horaria de una o dos torres: signo, horas y minutos respecto a UTC. FileType
/// queda a null si se cierra sin aceptar.
/// </summary>
public sealed class SensorEditDialog : Form
{
    public string FileType;
    public string FileTypeOth;
    public int TemporalWindTurbineNumber;
    public int TemporalWindTurbineNumberOth;
    public int TemporalWindTurbineNumberComp;
    public int TemporalWindTurbineNumberCompOth;

    private TableLayoutPanel grid = new TableLayoutPanel { ColumnCount = 4, AutoSize = true };

    public SensorEditDialog(string site, string label) : this(site, label, null, null)
    {
    }

    public SensorEditDialog(string site, string label, string site2, string label2)
    {
        ComboBox sign = AddTower(site, label, out NumericUpDown hours, out NumericUpDown minutes);
        ComboBox sign2 = null;
        NumericUpDown hours2 = null, minutes2 = null;
        if (site2 != null)
            sign2 = AddTower(site2, label2, out hours2, out minutes2);
        DialogLayout.Build(this, UiText.TimeUnit, grid, true);
        FormClosing += (s, e) =>
        {
            if (DialogResult != DialogResult.OK)
                return;
            FileType = (string)sign.SelectedItem;
            TemporalWindTurbineNumber = (int)hours.Value;
            TemporalWindTurbineNumberOth = (int)minutes.Value;
            if (sign2 != null)
            {
                FileTypeOth = (string)sign2.SelectedItem;
                TemporalWindTurbineNumberComp = (int)hours2.Value;
                TemporalWindTurbineNumberCompOth = (int)minutes2.Value;
            }
        };
    }

    /// <summary>
    /// One row per tower: its site and current time-zone label, then the sign (the same two sign
    /// strings ChartColorizer.ShiftSeriesTime compares) and the hours and minutes of the offset.
    /// </summary>
    private ComboBox AddTower(string site, string label, out NumericUpDown hours, out NumericUpDown minutes)
    {
        ComboBox sign = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 50 };
        sign.Items.Add(StringLookup.GetString(1528218452));
        sign.Items.Add(StringLookup.GetString(1528217980));
        sign.SelectedIndex = 0;
        hours = new NumericUpDown { Maximum = 14, Width = 50 };
        minutes = new NumericUpDown { Maximum = 59, Width = 50 };
        grid.Controls.Add(new Label { Text = site + " " + label, AutoSize = true });
        grid.Controls.Add(sign);
        grid.Controls.Add(hours);
        grid.Controls.Add(minutes);
        return sign;
    }
}
