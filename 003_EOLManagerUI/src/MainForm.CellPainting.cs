/*
 * Draws the logger grid's status columns by hand during the grid's cell-painting event, turning
 * encoded flag strings, license states, download progress, last-download dates and virtual-series
 * states into coloured segments, labels and tooltips. The handler first greys rows whose
 * hidden-column text passes IsModelosLoggerName, then returns early for any column outside a fixed
 * list so the grid paints those cells itself. For listed columns it clears the cell, draws its
 * bottom and right grid lines, and branches on the column. Flag parsing and colouring come from
 * CountEntries, CountEntriesExcludingEmpty, GetFlagLevel, IsValidRatingList, ParseColor and
 * GetFlagColor, while the row's hidden columns supply version, progress, suspension and check
 * values. Errors are logged and passed on instead of being thrown out of the paint event.
 */
using EOLManagerLibrary;
using EOLManagerLibrary.SeriesVirtuales;
using System;
using System.Drawing;
using System.Windows.Forms;
using AccessWithOtherLicense = EOLManagerLibrary.LoggerDownloadDataSet.AccessWithOtherLicense;
using FlagLevel = EOLManagerLibrary.LoggerDownloadDataSet.FlagLevel;

public sealed partial class MainForm : Form, IFormPrincipal, IFormDescarga
{
    /// <summary>
    /// Runs for each cell repaint. Setting e.Handled = true tells the grid to skip its own painting
    /// of that cell. Leaving it false lets the grid paint its default content over whatever was
    /// drawn here.
    /// </summary>
    private void HandleCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        // A row index of -1 is the column header row, which keeps the grid's own painting.
        if (e.RowIndex < 0)
            return;
        bool isModelosLogger = false;
        // The serial lookup has its own try, so a null cell value only logs. ToString on null
        // throws, and the catch leaves isModelosLogger false so painting continues with the normal
        // background.
        try
        {
            string serial = this.LoggerGrid.Rows[e.RowIndex].Cells[this.hiddenTextColumnThree.Index].Value.ToString();
            isModelosLogger = IsModelosLoggerName(serial);
            if (isModelosLogger)
            {
                // Changing e.CellStyle affects only this paint pass. The new colour becomes the
                // fill for custom-drawn cells below, and the grid's default painting uses it for
                // columns that return early.
                e.CellStyle.BackColor = Color.LightGray;
            }
        }
        catch (Exception ex) { Log?.Error(ex); }
        // Sólo me interesan estas columnas
        if (this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnSeven && this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnTen &&
            this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnSeventeen && this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnOne &&
            this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnNine && this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnThirtyThree &&
            this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnThirtyFour && this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnThirtyFive &&
            this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnEleven && this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnTwelve &&
            this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnThirteen && this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnFour &&
            this.LoggerGrid.Columns[e.ColumnIndex] != this.textColumnEight && this.LoggerGrid.Columns[e.ColumnIndex] != this.columnImageNinetyOne &&
            this.LoggerGrid.Columns[e.ColumnIndex] != this.virtualSeriesColumn && this.LoggerGrid.Columns[e.ColumnIndex] != this.hiddenTextColumnThree)
            return;
        Color backColor = e.CellStyle.BackColor;
        // Selected rows are filled with the style's SelectionBackColor and other rows with its
        // BackColor. BackColor is already light grey for the rows matched above.
        if (this.LoggerGrid.SelectedRows.Contains(this.LoggerGrid.Rows[e.RowIndex]))
        {
            backColor = e.CellStyle.SelectionBackColor;
        }
        else
        {
            backColor = e.CellStyle.BackColor;
        }
        // The background brush, grid brush and pen are created before the try so the finally block
        // can dispose them whichever branch runs or throws.
        SolidBrush cellbackBrush = new SolidBrush(backColor);
        SolidBrush gridBrush = new SolidBrush(this.LoggerGrid.GridColor);
        Pen gridLinePen = new Pen(gridBrush);
        try
        {
            // Clear cell
            e.Graphics.FillRectangle(cellbackBrush, e.CellBounds);

            // Draw bottom and right cell borders
            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            // Only the bottom and right edges are drawn. They sit one pixel inside CellBounds
            // because Right and Bottom are the first coordinates outside the cell. The fill above
            // has wiped the grid's own lines.
            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
            // Version branch. Hidden column one holds an int version that picks the alert colour
            // and is also printed as the label in every segment. The cast throws if the value is
            // not a boxed int, and that exception lands in the outer catch.
            if (e.ColumnIndex == this.textColumnSeven.Index)
            {
                DataGridViewCell cellVersion = this.LoggerGrid.Rows[e.RowIndex].Cells[this.LoggerGrid.Columns.IndexOf(this.hiddenTextColumnOne)];
                int version = (int)cellVersion.Value;
                string valorFlag = cellVersion.Value.ToString();
                // One segment is drawn per entry counted by CountEntries in the cell text. With
                // zero entries the arrays are empty and only the cleared background remains.
                int numElements = CountEntries(e.Value.ToString());
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    // This segment layout is shared by the multi-segment branches. Segment i
                    // starts at X + i*Width/n + 1, is (Width-2)/n - 2 wide, and sits one pixel
                    // down and four pixels shorter than the cell. Example: X 100, Width 90 and n 3
                    // place segment 1 at x 131 with width 88/3 - 2 = 27.
                    rectangles[i] = new Rectangle(e.CellBounds.X + (i * e.CellBounds.Width) / numElements + 1, e.CellBounds.Y + 1, (e.CellBounds.Width - 2) / numElements - 2, e.CellBounds.Height - 4);
                }
                for (int i = 0; i <= numElements - 1; i++)
                {
                    FlagLevel level = GetFlagLevel(e.Value.ToString(), i);
                    SolidBrush brush;
                    // Ok, High and Low levels are drawn in a default back colour, so only the
                    // remaining levels show a colour. That colour is HighFlagColor for versions
                    // below 20 and CriticalFlagColor from 20 up.
                    if (level == FlagLevel.Ok || level == FlagLevel.High || level == FlagLevel.Low)
                    {
                        // The fill comes from LoggerGrid.CurrentRow, the row holding the current
                        // cell, not from the row being painted. A null CurrentRow throws into the
                        // outer catch.
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        if (version < 20)
                        {
                            brush = new SolidBrush(this.HighFlagColor);
                        }
                        else
                        {
                            brush = new SolidBrush(this.CriticalFlagColor);
                        }
                    }
                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);
                    // Label centring used throughout: x = segment start + (segment width - text
                    // width)/2 and y = cell top + (cell height - text height)/2. Example: a
                    // 30-pixel segment with text 8 pixels wide gives an 11-pixel offset.
                    SizeF stringSize = e.Graphics.MeasureString(valorFlag, e.CellStyle.Font);
                    e.Graphics.DrawString(valorFlag, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + i * e.CellBounds.Width / numElements + (e.CellBounds.Width / numElements - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                    // Pen and brush are disposed inside the loop because a new pair is created for
                    // each segment.
                    blackPen.Dispose();
                    brush.Dispose();
                }
                // The tooltip is cleared so that text set on an earlier paint does not stay on the
                // cell.
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.textColumnTen.Index)
            {
                // Status branch. At most ten segments are drawn, and each label is taken from
                // NombreFlagsStatusZenith at the same index. That list must therefore hold at
                // least as many names as segments drawn.
                int numElements = CountEntries(e.Value.ToString());
                if (numElements > 10)
                    numElements = 10;
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    rectangles[i] = new Rectangle(e.CellBounds.X + (i * e.CellBounds.Width) / numElements + 1, e.CellBounds.Y + 1, (e.CellBounds.Width - 2) / numElements - 2, e.CellBounds.Height - 4);
                }
                for (int i = 0; i <= numElements - 1; i++)
                {
                    SolidBrush brush;
                    // Here only Ok falls back to the row colour; High and Low are coloured through
                    // GetFlagColor, unlike the version branch. For non-Ok entries GetFlagLevel is
                    // evaluated a second time to get the colour.
                    if (GetFlagLevel(e.Value.ToString(), i) == FlagLevel.Ok)
                    {
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        brush = new SolidBrush(this.GetFlagColor(GetFlagLevel(e.Value.ToString(), i)));
                    }

                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);

                    SizeF stringSize = e.Graphics.MeasureString(GlobalsDataBaseLoggers.LoggersDataSet.NombreFlagsStatusZenith[i].ToString(), e.CellStyle.Font);
                    e.Graphics.DrawString(GlobalsDataBaseLoggers.LoggersDataSet.NombreFlagsStatusZenith[i], e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + i * e.CellBounds.Width / numElements + (e.CellBounds.Width / numElements - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                    blackPen.Dispose();
                    brush.Dispose();
                }
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.textColumnSeventeen.Index)
            {
                // Single-rectangle branch. Its colour comes from entry 2 of the value regardless
                // of the loop index.
                int numElements = 1;
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    rectangles[i] = new Rectangle(e.CellBounds.X + (i * e.CellBounds.Width) / numElements + 1, e.CellBounds.Y + 1, (e.CellBounds.Width - 2) / numElements - 2, e.CellBounds.Height - 4);
                }
                // IsValidRatingList decides how entries become colours. A valid list goes through
                // GetFlagLevel and GetFlagColor, otherwise ParseColor reads a colour directly from
                // the same position. It is computed once before the loop because the value does
                // not change.
                bool validRatingList = IsValidRatingList(e.Value.ToString());
                for (int i = 0; i <= numElements - 1; i++)
                {
                    SolidBrush brush;
                    Color color;
                    if (validRatingList)
                    {
                        // Both colour paths read entry 2 of the list.
                        color = this.GetFlagColor(GetFlagLevel(e.Value.ToString(), 2));
                    }
                    else
                    {
                        color = ParseColor(e.Value.ToString(), 2);
                    }
                    // A colour equal to the configured FlagOKColor is replaced by the row
                    // background. OK entries therefore appear blank whichever path produced the
                    // colour.
                    if (color == GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FlagOKColor)
                    {
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        brush = new SolidBrush(color);
                    }
                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);
                    blackPen.Dispose();
                    brush.Dispose();
                }
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.columnImageNinetyOne.Index)
            {
                // License branch. e.Value is cast directly to AccessWithOtherLicense, so a value
                // of another type throws into the outer catch. Denied and Expired use the critical
                // colour, Restricted the high colour, and None or unknown values the row
                // background.
                string toolTipText = string.Empty;
                SolidBrush brush;
                switch ((AccessWithOtherLicense)e.Value)
                {
                    case AccessWithOtherLicense.Denied:
                        brush = new SolidBrush(this.CriticalFlagColor);

                        toolTipText = ConstantLoader.LicenseAccessDeniedText;
                        break;

                    case AccessWithOtherLicense.Expired:
                        brush = new SolidBrush(this.CriticalFlagColor);

                        toolTipText = ConstantLoader.LicenseAccessExpiredText;
                        break;

                    case AccessWithOtherLicense.Restricted:
                        brush = new SolidBrush(this.HighFlagColor);

                        toolTipText = ConstantLoader.LicenseAccessRestrictedText;
                        break;

                    case AccessWithOtherLicense.None:
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                        break;

                    default:
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                        break;
                }
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = toolTipText;
                // A single rectangle covers the cell, inset one pixel from the top-left and four
                // pixels narrower and shorter.
                Rectangle rect = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2 - 2, e.CellBounds.Height - 4);
                Pen blackPen = new Pen(brush);
                e.Graphics.DrawRectangle(blackPen, rect);
                e.Graphics.FillRectangle(brush, rect);
                blackPen.Dispose();
                brush.Dispose();
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.textColumnOne.Index)
            {
                // Two segments are read from a copy of the value in which every '3' character
                // becomes '4'. The left segment uses entry 2 and the right uses entry 1, and Ok,
                // High and Low show the row background.
                int numElements = 2;
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    rectangles[i] = new Rectangle(e.CellBounds.X + (i * e.CellBounds.Width) / numElements + 1, e.CellBounds.Y + 1, (e.CellBounds.Width - 2) / numElements - 2, e.CellBounds.Height - 4);
                }
                for (int i = 0; i <= numElements - 1; i++)
                {
                    string str = e.Value.ToString();
                    str = str.Replace('3', '4');
                    SolidBrush brush;
                    if (i == 0)
                    {
                        FlagLevel level = GetFlagLevel(str, 2);
                        if (level == FlagLevel.Ok || level == FlagLevel.High || level == FlagLevel.Low)
                        {
                            brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                        }
                        else
                        {
                            brush = new SolidBrush(this.GetFlagColor(level));
                        }
                    }
                    else
                    {
                        FlagLevel level = GetFlagLevel(str, 1);
                        if (level == FlagLevel.Ok || level == FlagLevel.High || level == FlagLevel.Low)
                        {
                            brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                        }
                        else
                        {
                            brush = new SolidBrush(this.GetFlagColor(level));
                        }
                    }
                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);
                    blackPen.Dispose();
                    brush.Dispose();
                }
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.textColumnNine.Index)
            {
                // One segment is taken from entry 0. Only Ok shows the row background; every other
                // level gets its GetFlagColor colour.
                int numElements = 1;
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    rectangles[i] = new Rectangle(e.CellBounds.X + (i * e.CellBounds.Width) / numElements + 1, e.CellBounds.Y + 1, (e.CellBounds.Width - 2) / numElements - 2, e.CellBounds.Height - 4);
                }
                for (int i = 0; i <= numElements - 1; i++)
                {
                    SolidBrush brush;
                    if (GetFlagLevel(e.Value.ToString(), 0) == FlagLevel.Ok)
                    {
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        brush = new SolidBrush(this.GetFlagColor(GetFlagLevel(e.Value.ToString(), 0)));
                    }
                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);
                    blackPen.Dispose();
                    brush.Dispose();
                }
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.textColumnThirtyThree.Index || e.ColumnIndex == this.textColumnEleven.Index)
            {
                // Numbered-segment branch shared by two columns. It draws one segment per
                // non-empty entry, labelled 1, 2, 3 and so on from left to right, and an entry at
                // level Low gets no number. Zero entries draw nothing.
                int numElements = this.CountEntriesExcludingEmpty(e.Value.ToString());
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    rectangles[i] = new Rectangle(e.CellBounds.X + (i * e.CellBounds.Width) / numElements + 1, e.CellBounds.Y + 1, (e.CellBounds.Width - 2) / numElements - 2, e.CellBounds.Height - 4);
                }
                bool validRatingList = IsValidRatingList(e.Value.ToString());
                for (int i = 0; i <= numElements - 1; i++)
                {
                    SolidBrush brush;
                    Color flagColor;
                    if (validRatingList)
                    {
                        flagColor = this.GetFlagColor(GetFlagLevel(e.Value.ToString(), i));
                    }
                    else
                    {
                        flagColor = ParseColor(e.Value.ToString(), i);
                    }
                    if (flagColor == GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FlagOKColor)
                    {
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        brush = new SolidBrush(flagColor);
                    }
                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);
                    // Pintar la palabra
                    if (GetFlagLevel(e.Value.ToString(), i) != FlagLevel.Low)
                    {
                        SizeF stringSize = e.Graphics.MeasureString((i + 1).ToString(), e.CellStyle.Font);
                        e.Graphics.DrawString((i + 1).ToString(), e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + i * e.CellBounds.Width / numElements + (e.CellBounds.Width / numElements - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                    }
                    blackPen.Dispose();
                    brush.Dispose();
                }
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.textColumnThirtyFour.Index)
            {
                // Same drawing as the numbered branch above, applied to column thirty-four alone.
                int numElements = this.CountEntriesExcludingEmpty(e.Value.ToString());
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    rectangles[i] = new Rectangle(e.CellBounds.X + (i * e.CellBounds.Width) / numElements + 1, e.CellBounds.Y + 1, (e.CellBounds.Width - 2) / numElements - 2, e.CellBounds.Height - 4);
                }
                bool validRatingList = IsValidRatingList(e.Value.ToString());
                for (int i = 0; i <= numElements - 1; i++)
                {
                    SolidBrush brush;
                    Color flagColor;
                    if (validRatingList)
                    {
                        flagColor = this.GetFlagColor(GetFlagLevel(e.Value.ToString(), i));
                    }
                    else
                    {
                        flagColor = ParseColor(e.Value.ToString(), i);
                    }
                    if (flagColor == GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FlagOKColor)
                    {
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        brush = new SolidBrush(flagColor);
                    }
                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);
                    // Pintar la palabra
                    if (GetFlagLevel(e.Value.ToString(), i) != FlagLevel.Low)
                    {
                        SizeF stringSize = e.Graphics.MeasureString((i + 1).ToString(), e.CellStyle.Font);
                        e.Graphics.DrawString((i + 1).ToString(), e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + i * e.CellBounds.Width / numElements + (e.CellBounds.Width / numElements - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                    }
                    blackPen.Dispose();
                    brush.Dispose();
                }
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.textColumnTwelve.Index)
            {
                // Fixed two segments from entries 0 and 1, labelled 1 and 2. Unlike the other
                // segment branches, its tooltip is set from the string table instead of being
                // cleared.
                int numElements = 2;
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    rectangles[i] = new Rectangle(e.CellBounds.X + (i * e.CellBounds.Width) / numElements + 1, e.CellBounds.Y + 1, (e.CellBounds.Width - 2) / numElements - 2, e.CellBounds.Height - 4);
                }
                bool validRatingList = IsValidRatingList(e.Value.ToString());
                for (int i = 0; i <= numElements - 1; i++)
                {
                    SolidBrush brush;
                    Color flagColor;
                    if (validRatingList)
                    {
                        flagColor = this.GetFlagColor(GetFlagLevel(e.Value.ToString(), i));
                    }
                    else
                    {
                        flagColor = ParseColor(e.Value.ToString(), i);
                    }
                    if (flagColor == GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FlagOKColor)
                    {
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        brush = new SolidBrush(flagColor);
                    }
                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);
                    // Pintar la palabra
                    if (GetFlagLevel(e.Value.ToString(), i) != FlagLevel.Low)
                    {
                        SizeF stringSize = e.Graphics.MeasureString((i + 1).ToString(), e.CellStyle.Font);
                        e.Graphics.DrawString((i + 1).ToString(), e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + i * e.CellBounds.Width / numElements + (e.CellBounds.Width / numElements - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                    }
                    blackPen.Dispose();
                    brush.Dispose();
                }
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = StringLookup.GetString(-126135940);
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.textColumnThirteen.Index)
            {
                // Skips the first three entries. The non-empty count is raised to at least 3, and
                // n = count - 3 segments read entries 3, 4 and onward while labels restart at 1.
                // Example: 7 entries give 4 segments reading entries 3 to 6 labelled 1 to 4; 3 or
                // fewer entries give none.
                int numElements = 1;
                int numElements2 = -1;
                numElements2 = this.CountEntriesExcludingEmpty(e.Value.ToString());
                if (numElements2 < 3)
                    numElements2 = 3;
                numElements = numElements2 - 2 - 1;
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    rectangles[i] = new Rectangle(e.CellBounds.X + (i * e.CellBounds.Width) / numElements + 1, e.CellBounds.Y + 1, (e.CellBounds.Width - 2) / numElements - 2, e.CellBounds.Height - 4);
                }
                bool validRatingList = IsValidRatingList(e.Value.ToString());
                for (int i = 0; i <= numElements - 1; i++)
                {
                    SolidBrush brush;
                    Color flagColor;
                    if (validRatingList)
                    {
                        // Entries are offset by three (i + 2 + 1) for both the colour and the Low
                        // check, while the drawn label stays i + 1.
                        flagColor = this.GetFlagColor(GetFlagLevel(e.Value.ToString(), i + 2 + 1));
                    }
                    else
                    {
                        flagColor = ParseColor(e.Value.ToString(), i + 2 + 1);
                    }
                    if (flagColor == GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FlagOKColor)
                    {
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        brush = new SolidBrush(flagColor);
                    }
                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);
                    // Pintar la palabra
                    if (GetFlagLevel(e.Value.ToString(), i + 2 + 1) != FlagLevel.Low)
                    {
                        SizeF stringSize = e.Graphics.MeasureString((i + 1).ToString(), e.CellStyle.Font);
                        e.Graphics.DrawString((i + 1).ToString(), e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + i * e.CellBounds.Width / numElements + (e.CellBounds.Width / numElements - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                    }
                    blackPen.Dispose();
                    brush.Dispose();
                }
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.textColumnThirtyFive.Index)
            {
                // Same numbered-segment drawing, for column thirty-five. The colour is found
                // before the brush is declared, but the result matches the branches above.
                int numElements = this.CountEntriesExcludingEmpty(e.Value.ToString());
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    rectangles[i] = new Rectangle(e.CellBounds.X + (i * e.CellBounds.Width) / numElements + 1, e.CellBounds.Y + 1, (e.CellBounds.Width - 2) / numElements - 2, e.CellBounds.Height - 4);
                }
                bool validRatingList = IsValidRatingList(e.Value.ToString());
                for (int i = 0; i <= numElements - 1; i++)
                {
                    Color flagColor;
                    if (validRatingList)
                    {
                        flagColor = this.GetFlagColor(GetFlagLevel(e.Value.ToString(), i));
                    }
                    else
                    {
                        flagColor = ParseColor(e.Value.ToString(), i);
                    }
                    SolidBrush brush;
                    if (flagColor == GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FlagOKColor)
                    {
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        brush = new SolidBrush(flagColor);
                    }
                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);

                    if (GetFlagLevel(e.Value.ToString(), i) != FlagLevel.Low)
                    {
                        // Pintar la palabra
                        SizeF stringSize = e.Graphics.MeasureString((i + 1).ToString(), e.CellStyle.Font);
                        e.Graphics.DrawString((i + 1).ToString(), e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + i * e.CellBounds.Width / numElements + (e.CellBounds.Width / numElements - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                    }
                    blackPen.Dispose();
                    brush.Dispose();
                }
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.textColumnFour.Index)
            {
                // For rows greyed as modelos loggers, the download column is marked handled with
                // an empty string. Only the cleared background and grid lines remain.
                if (isModelosLogger)
                {
                    string text = string.Empty;
                    SizeF stringSize = e.Graphics.MeasureString(text, e.CellStyle.Font);
                    e.Graphics.DrawString(text, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + (e.CellBounds.Width - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                    e.Handled = true;
                }
                else
                {
                    int progress;
                    try
                    {
                        // Progress is read from the hidden download-progress column, and a failed
                        // conversion is treated as -1. Negative values are status codes; anything
                        // else is taken as a percentage.
                        progress = Convert.ToInt32(this.LoggerGrid.Rows[e.RowIndex].Cells[this.LoggerGrid.Columns.IndexOf(this.downloadProgressColumn)].Value);
                    }
                    catch (Exception ex)
                    {
                        Log?.Error(ex);
                        progress = -1;
                    }
                    // For -1, the pending text is shown only while downloads are suspended
                    // globally or for this row. Otherwise e.Handled stays false and the grid
                    // paints the cell's own value on the cleared background.
                    if (progress == -1)
                    {
                        // automaticDownloadsSuspended short-circuits the cell read. When it is
                        // false, the suspended cell is cast to bool, so a null or DBNull value
                        // throws into the outer catch.
                        if (this.automaticDownloadsSuspended || (bool)this.LoggerGrid.Rows[e.RowIndex].Cells[this.LoggerGrid.Columns.IndexOf(this.suspendedColumn)].Value)
                        {
                            string text = ConstantLoader.DownloadPendingText;
                            SizeF stringSize = e.Graphics.MeasureString(text, e.CellStyle.Font);
                            e.Graphics.DrawString(text, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + (e.CellBounds.Width - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                            e.Handled = true;
                        }
                    }
                    else if (progress == -2)
                    {
                        // Codes -2 and -3 append the same looked-up suffix to the failed and
                        // aborted texts.
                        string text = ConstantLoader.DownloadFailedText + StringLookup.GetString(-126120959);
                        SizeF stringSize = e.Graphics.MeasureString(text, e.CellStyle.Font);
                        e.Graphics.DrawString(text, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + (e.CellBounds.Width - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                        e.Handled = true;
                    }
                    else if (progress == -3)
                    {
                        string text = ConstantLoader.DownloadAbortedText + StringLookup.GetString(-126120959);
                        SizeF stringSize = e.Graphics.MeasureString(text, e.CellStyle.Font);
                        e.Graphics.DrawString(text, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + (e.CellBounds.Width - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                        e.Handled = true;
                    }
                    else if (progress == -4)
                    {
                        // Code -4 shows pending under suspension, like -1, but otherwise shows the
                        // skipped text instead of deferring to default painting.
                        if (this.automaticDownloadsSuspended || (bool)this.LoggerGrid.Rows[e.RowIndex].Cells[this.LoggerGrid.Columns.IndexOf(this.suspendedColumn)].Value)
                        {
                            string text = ConstantLoader.DownloadPendingText;
                            SizeF stringSize = e.Graphics.MeasureString(text, e.CellStyle.Font);
                            e.Graphics.DrawString(text, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + (e.CellBounds.Width - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                            e.Handled = true;
                        }
                        else
                        {
                            string text = ConstantLoader.DownloadSkippedText;
                            SizeF stringSize = e.Graphics.MeasureString(text, e.CellStyle.Font);
                            e.Graphics.DrawString(text, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + (e.CellBounds.Width - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // The bar width multiplies before dividing so integer division keeps
                        // precision. Width 120 at 45 percent gives 120*45/100 = 54 pixels, whereas
                        // dividing 45 by 100 first would give 0.
                        Rectangle progressRect = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width * progress / 100, e.CellBounds.Height);
                        SolidBrush progressBrush = new SolidBrush(Color.Blue);
                        e.Graphics.FillRectangle(progressBrush, progressRect);
                        // The label is the downloading text, a looked-up separator, the number and
                        // a looked-up suffix, centred over the bar.
                        string text = string.Concat(new object[] { ConstantLoader.DownloadingText, StringLookup.GetString(-126135940), progress, StringLookup.GetString(-126194233) });
                        SizeF stringSize = e.Graphics.MeasureString(text, e.CellStyle.Font);
                        e.Graphics.DrawString(text, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + (e.CellBounds.Width - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                        progressBrush.Dispose();
                        e.Handled = true;
                    }
                }
            }
            else if (e.ColumnIndex == this.textColumnEight.Index)
            {
                // Last-date branch. When hidden check one is false, the cell becomes a colour flag
                // derived from the date in e.Value. When it is true, a fixed looked-up text is
                // drawn instead.
                DataGridViewCell firstCheckCell = this.LoggerGrid.Rows[e.RowIndex].Cells[this.LoggerGrid.Columns.IndexOf(this.hiddenCheckColumnOne)];
                if (!(bool)firstCheckCell.Value)
                {
                    // With hidden check two set, a looked-up text is drawn before the flag
                    // rectangle.
                    if ((bool)this.LoggerGrid.Rows[e.RowIndex].Cells[this.LoggerGrid.Columns.IndexOf(this.hiddenCheckColumnTwo)].Value)
                    {
                        string text = StringLookup.GetString(-126138474);
                        SizeF stringSize = e.Graphics.MeasureString(text, e.CellStyle.Font);
                        e.Graphics.DrawString(text, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + (e.CellBounds.Width - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                    }
                    DataGridViewCell infoCell = this.LoggerGrid.Rows[e.RowIndex].Cells[this.LoggerGrid.Columns.IndexOf(this.textColumnThirtyOne)];
                    // Low is the default, so a null or DBNull date leaves the flag in the row
                    // background and the tooltip untouched.
                    FlagLevel level = FlagLevel.Low;
                    if (e.Value != null && e.Value != DBNull.Value)
                    {
                        // The date is converted to UTC so it can be compared with the current
                        // time, which is also taken in UTC.
                        DateTime lastDate = Convert.ToDateTime(e.Value).ToUniversalTime();
                        // DateTime.MinValue and MaxValue act as markers. MinValue gives High with
                        // a looked-up tooltip, MaxValue gives Low with no tooltip, and both end up
                        // in the row background.
                        if (lastDate == DateTime.MinValue)
                        {
                            level = FlagLevel.High;
                            LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = StringLookup.GetString(-126194225);
                        }
                        else if (lastDate == DateTime.MaxValue)
                        {
                            level = FlagLevel.Low;
                            LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Empty;
                        }
                        else
                        {
                            // A date more than 24 hours old is Critical. Otherwise it is Warning
                            // if the info column text contains the looked-up marker, and Ok if
                            // not. Example: a download 30 hours ago is Critical whatever the info
                            // says.
                            TimeSpan maxAge = new TimeSpan(24, 0, 0);
                            if (DateTime.Now.ToUniversalTime() - lastDate > maxAge)
                            {
                                level = FlagLevel.Critical;
                            }
                            else if (infoCell.Value != null && ((string)infoCell.Value).Contains(StringLookup.GetString(-126133590)))
                            {
                                level = FlagLevel.Warning;
                            }
                            else
                            {
                                level = FlagLevel.Ok;
                            }
                            // With info present, the tooltip joins the date, the marker string and
                            // the info text. Without info, it shows the same looked-up text as the
                            // MinValue case. Casting infoCell.Value to string throws if the column
                            // holds another type.
                            if (infoCell.Value != null && (string)infoCell.Value != string.Empty)
                            {
                                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = string.Concat(e.Value, StringLookup.GetString(-126133590), infoCell.Value);
                            }
                            else
                            {
                                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = StringLookup.GetString(-126194225);
                            }
                        }
                    }
                    SolidBrush brush;
                    // Only Warning, Critical or any other level outside Ok, High and Low gets a
                    // flag colour from GetFlagColor.
                    if (level == FlagLevel.Ok || level == FlagLevel.High || level == FlagLevel.Low)
                    {
                        brush = new SolidBrush(this.LoggerGrid.CurrentRow.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        brush = new SolidBrush(this.GetFlagColor(level));
                    }
                    Pen blackPen = new Pen(brush);
                    Rectangle rect = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 2 - 2, e.CellBounds.Height - 4);
                    e.Graphics.DrawRectangle(blackPen, rect);
                    e.Graphics.FillRectangle(brush, rect);
                    blackPen.Dispose();
                    brush.Dispose();
                    e.Handled = true;
                }
                else
                {
                    // When hidden check one is set, only this looked-up text is drawn and no flag
                    // rectangle follows.
                    string text = StringLookup.GetString(-126194264);
                    SizeF stringSize = e.Graphics.MeasureString(text, e.CellStyle.Font);
                    e.Graphics.DrawString(text, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + (e.CellBounds.Width - stringSize.Width) / 2f, e.CellBounds.Y + (e.CellBounds.Height - stringSize.Height) / 2f, StringFormat.GenericDefault);
                    e.Handled = true;
                }
            }
            else if (e.ColumnIndex == this.virtualSeriesColumn.Index)
            {
                // Virtual-series branch. The state value is read from this same cell of the
                // painted row, and ToString on a null value throws into the outer catch.
                string valor = LoggerGrid.Rows[e.RowIndex].Cells[LoggerGrid.Columns.IndexOf(this.virtualSeriesColumn)].Value.ToString();
                int numElements = 4;
                Rectangle[] rectangles = new Rectangle[numElements];
                for (int i = 0; i <= numElements - 1; i++)
                {
                    // Draws four nested rectangles, each shifted one pixel right and down with
                    // width Width - 2 - (i-1)*2. For width 60 the widths are 60, 58, 56 and 54.
                    // They are filled outer to inner as white, white, black and the state colour
                    // from GetStateColorFromState, so the layers form a border around the state
                    // colour.
                    rectangles[i] = new Rectangle(e.CellBounds.X + i, e.CellBounds.Y + i, e.CellBounds.Width - 2 - (i - 1) * 2, e.CellBounds.Height - 4 - (i - 1) * 2);
                }
                for (int i = 0; i <= numElements - 1; i++)
                {
                    SolidBrush brush = new SolidBrush(Color.Red);
                    if (i == 0)
                    {
                        brush = new SolidBrush(Color.White);
                    }
                    else if (i == 1)
                    {
                        brush = new SolidBrush(Color.White);
                    }
                    else if (i == 2)
                    {
                        brush = new SolidBrush(Color.Black);
                    }
                    else if (i == 3)
                    {
                        brush = new SolidBrush(SerieVirtual.GetStateColorFromState(valor));
                    }
                    Pen blackPen = new Pen(brush);
                    e.Graphics.DrawRectangle(blackPen, rectangles[i]);
                    e.Graphics.FillRectangle(brush, rectangles[i]);
                    // The image is a square of side Height - 4, centred in the cell. For a 60x22
                    // cell it is 18 pixels, placed 21 pixels in and 2 down. It is redrawn on each
                    // of the four passes, so the last drawing lies over the innermost fill.
                    e.Graphics.DrawImage(
                        ImageResources.GetBitmapResource15(),
                        e.CellBounds.X +
                            (e.CellBounds.Width - (e.CellBounds.Height - 4)) / 2,
                        e.CellBounds.Y +
                            (e.CellBounds.Height - (e.CellBounds.Height - 4)) / 2,
                            e.CellBounds.Height - 4,
                            e.CellBounds.Height - 4);
                    blackPen.Dispose();
                    brush.Dispose();
                }
                // The tooltip shows the readable state that SerieVirtual derives from the same
                // value.
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = SerieVirtual.GetStateStringFromState(valor);
                e.Handled = true;
            }
            else if (e.ColumnIndex == this.columnImageEightyEight.Index)
            {
                LoggerGrid[e.ColumnIndex, e.RowIndex].ToolTipText = ConstantLoader.InstaFlexFlagsMoreInfoText;
            }
        }
        catch (Exception ex)
        {
            // Exceptions from any branch are logged and then handed to
            // ModuloUtilesGeneral.TratarExcepcion. e.Handled keeps whatever value it had when the
            // exception was thrown, so a branch that failed before setting it falls back to
            // default painting.
            Log?.Error(ex);
            ModuloUtilesGeneral.TratarExcepcion(ex);
        }
        finally
        {
            // Disposed in finally so the per-paint GDI objects are released on every path once
            // created, including exceptions.
            gridLinePen.Dispose();
            gridBrush.Dispose();
            cellbackBrush.Dispose();
        }
    }
}
