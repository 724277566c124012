/*
 * Drives the logger grid and its surrounding controls on the main window. The search box marks its
 * hint text by a gray fore color: OnSearchLeave writes the hint, OnSearchEnter clears it, and
 * ApplyFilter ignores it. ApplyFilter turns the typed text into a binding-source row filter over
 * the visible string columns. The toolbar and menu auto-refresh controls drive one timer and
 * mirror each other, with a shared flag keeping their paired interval boxes from reacting to each
 * other's updates. Menu, button and grid clicks open detail, configuration, report or messaging
 * forms for the selected logger. Files are checked by hash when picked in a dialog, and imported
 * when dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Text;
using EOLManagerLibrary;
using static EOLManagerLibrary.ModelsDataSet;

public sealed partial class MainForm : Form, IFormPrincipal, IFormDescarga
{
    private void OnGridMouseDown (object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            // The hit test turns the pointer coordinates into a grid region, so only a right click
            // on a cell, not on a header or empty space, changes the selection.
            DataGridView.HitTestInfo h = LoggerGrid.HitTest (e.X, e.Y);
            if (h.Type == DataGridViewHitTestType.Cell)
            {
                // Moving the current position makes a right click select the logger under the
                // pointer before any context action uses it. The grid is bound to the binding
                // source, so a row's index is its position there.
                loggerBindingSource.Position = h.RowIndex;
            }
        }
    }

    /// <summary>
    /// Handling the grid's DataError event, even with an empty body, stops the grid from showing
    /// its default error dialog for a value it cannot format or parse.
    /// </summary>
    private void OnGridDataError (object sender, DataGridViewDataErrorEventArgs e)
    {

    }

    protected override void OnHandleCreated (EventArgs e)
    {
        base.OnHandleCreated (e);

        // The handle exists only once the window has been created, which is why it is read here
        // after the base call rather than in the constructor.
        IntPtr ptrHandle = Handle;

        try
        {
            // The StreamWriter replaces any earlier contents, so the file holds only the current
            // handle, written as its numeric text form. Failures are logged when a logger exists
            // and then passed to the general exception handler instead of stopping window
            // creation.
            using (StreamWriter sw = new StreamWriter (FicherosAsociados.Path_FicheroMainWindowHandle))
            {
                sw.WriteLine (ptrHandle);
                sw.Close ();
            }
        }
        catch (Exception Exp)
        {
            Log?.Error (Exp);
            ModuloUtilesGeneral.TratarExcepcion (Exp);
        }
    }

    private void OnPlaceholderEvent (object sender, EventArgs e)
    {

    }

    private void OnFormLoad2 (object sender, EventArgs e)
    {
        // Both background managers are started before the optional what's-new dialog, so they are
        // already running while that modal dialog blocks this handler.
        GlobalsGestores.GestorDescargasAutomaticas.Init ();
        GlobalsGestores.GestorRecibirCorreos.Go (true);

        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ShowWhatIsNew)
        {
            WhatIsNewForm WhatIsNewBox = new WhatIsNewForm ();
            WhatIsNewBox.ShowDialog ();
        }
    }

    private void OnHelpMenuClick (object sender, EventArgs e)
    {
        ShowManual();
    }

    private void OnHelpButtonClick (object sender, EventArgs e)
    {
        ShowManual();
    }

    private void ShowManual ()
    {
        // A wait cursor and a small wait form are shown around the blocking call that launches the
        // manual. Refresh paints the wait form at once, because the UI thread cannot repaint it
        // until that call returns.
        this.Cursor = Cursors.WaitCursor;

        Form f = new WaitForm ();
        f.Show ();
        f.Refresh ();

        int Retorno = UserDocumentation.MostrarManualZenith ();

        f.Close ();

        // A negative return from the manual launcher is treated as having no help file to open,
        // and is reported to the user.
        if (Retorno < 0)
        {
            /// MUESTRA UN CUADRO DE DIALOGO INDICANDO QUE NO HAY ARCHIVO DE AYUDA CONFIGURADO PARA LANZAR.
            MessageBox.Show (ConstantLoader.AcrobatAsociadoNoEncontrado, UIGlobals.TextoMensajeNoHayArchivoAyudaConfigurado,
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        this.Cursor = Cursors.Default;
    }

    private void OpenConfiguration (object sender, EventArgs e)
    {
        LoggerSelectionDialog p = new LoggerSelectionDialog (false);

        if (p.ShowDialog () == DialogResult.OK)
        {
            // Only the first id returned by the selection dialog is used, so the configuration
            // form opens for one logger even if more were picked.
            LoggerConfigurationForm2 Test = new LoggerConfigurationForm2 (true, p.GetSelectedIds ()[0], ConfigurationOperationParams.TipoOperacionConfiguracion.OperacionGeneracionFicheroTextoRegistro);
            Test.Show ();
        }
    }

    private void OnRowTemplateHeightChanged (object sender, DataGridViewRowEventArgs e)
    {
        // When one row is resized, its new height becomes the template height and is copied to
        // every row, so all rows keep one height. Any nested call raised by the loop finds the
        // heights already equal and does nothing.
        if (LoggerGrid.RowTemplate.Height != e.Row.Height)
        {
            LoggerGrid.RowTemplate.Height = e.Row.Height;
            foreach (DataGridViewRow v in LoggerGrid.Rows)
            {
                v.Height = LoggerGrid.RowTemplate.Height;
            }
        }
    }

    private void OpenWhatIsNew (object sender, EventArgs e)
    {
        WhatIsNewForm ThisNew = new WhatIsNewForm ();

        ThisNew.Show ();
    }

    private void OnGridKeyDown (object sender, KeyEventArgs e)
    {
        // End and Home move the binding source itself, so the current logger, and not just the
        // view, jumps to the last or first row.
        if (e.KeyCode == Keys.End)
        {
            loggerBindingSource.MoveLast ();
        }
        else if (e.KeyCode == Keys.Home)
        {
            loggerBindingSource.MoveFirst ();
        }
    }

    private void OnGridScroll (object sender, EventArgs e)
    {
        // DisplayedRowCount(false) counts only fully visible rows. The handler pages forward by
        // one screen and wraps to the top once the last page is shown.
        int displayedCount = LoggerGrid.DisplayedRowCount(false);
        int rowCount = LoggerGrid.Rows.Count;
        if (rowCount > displayedCount)
        {
            int firstrow = -1;
            foreach (DataGridViewRow r in LoggerGrid.Rows)
            {
                if (r.Displayed)
                {
                    firstrow = r.Index;
                    break;
                }
            }

            // For example, with 50 rows and 10 fully shown: a first visible row of 20 moves to 30,
            // while a first visible row of 40 reaches 50 and wraps back to 0.
            if (firstrow + displayedCount == rowCount)
            {
                LoggerGrid.FirstDisplayedScrollingRowIndex = 0;
            }else
            {
                LoggerGrid.FirstDisplayedScrollingRowIndex = firstrow + displayedCount;
            }
        }
    }

    private void EnableAutoRefresh (object sender, EventArgs e)
    {
        // The enabled state of the play and pause controls doubles as the record of whether the
        // timer is running; the interval handlers read playButton or playMenuItem to decide this.
        autoRefreshTimer.Enabled = true;
        playButton.Enabled = false;
        playMenuItem.Enabled = false;
        pauseButton.Enabled = true;
        pauseMenuItem.Enabled = true;
    }

    private void DisableAutoRefresh (object sender, EventArgs e)
    {
        autoRefreshTimer.Enabled = false;
        playButton.Enabled = true;
        playMenuItem.Enabled = true;
        pauseButton.Enabled = false;
        pauseMenuItem.Enabled = false;
    }

    private void OnIntervalChanged (object sender, EventArgs e)
    {
        // The flag is set while this handler copies its index to the menu box. The change event
        // raised by that copy therefore returns here at once instead of bouncing back.
        if (isAutoRefreshEnabled)
        {
            return;
        }

        isAutoRefreshEnabled = true;
        try
        {
            // Timer intervals are in milliseconds; for example, index 3 gives 3 * 60000 = 180000.
            // No selection (-1) or any index above 5 falls back to 30 seconds.
            switch (intervalComboBox.SelectedIndex)
            {
                case 0: // 10 Seconds
                    autoRefreshTimer.Interval = 10000;
                    break;
                case 1: // 30 Seconds
                    autoRefreshTimer.Interval = 30000;
                    break;
                case 2: // 60 Seconds
                    autoRefreshTimer.Interval = 60000;
                    break;
                case 3: // 3 Minutes
                    autoRefreshTimer.Interval = 3 * 60000;
                    break;
                case 4: // 5 Minutes
                    autoRefreshTimer.Interval = 5 * 60000;
                    break;
                case 5: // 10 Minutes
                    autoRefreshTimer.Interval = 60000 * 10;
                    break;
                default:
                    autoRefreshTimer.Interval = 30000;
                    break;
            }
            intervalMenuComboBox.SelectedIndex = intervalComboBox.SelectedIndex;
            // When the play button is enabled, the timer is meant to be paused, so it is kept off
            // after the interval change.
            if (playButton.Enabled) 
            { // If the timer is off, we disable it.
                autoRefreshTimer.Enabled = false;
            }
        }
        finally
        {
            // The finally block clears the flag even if setting the interval throws, so later
            // selections are not ignored.
            isAutoRefreshEnabled = false;
        }

    }

    private void EnableAutoRefreshMenu (object sender, EventArgs e)
    {
        autoRefreshTimer.Enabled = true;
        playButton.Enabled = false;
        playMenuItem.Enabled = false;
        pauseButton.Enabled = true;
        pauseMenuItem.Enabled = true;
    }

    private void DisableAutoRefreshMenu (object sender, EventArgs e)
    {
        autoRefreshTimer.Enabled = false;
        playButton.Enabled = true;
        playMenuItem.Enabled = true;
        pauseButton.Enabled = false;
        pauseMenuItem.Enabled = false;
    }

    private void OnMenuIntervalChanged (object sender, EventArgs e)
    {
        if (isAutoRefreshEnabled)
        {
            return;
        }

        isAutoRefreshEnabled = true;
        try
        {
            // This mirrors OnIntervalChanged from the menu side, using the same index-to-interval
            // table and copying the index back to the toolbar box.
            switch (intervalMenuComboBox.SelectedIndex)
            {
                case 0: // 10 Seconds
                    autoRefreshTimer.Interval = 10000;
                    break;
                case 1: // 30 Seconds
                    autoRefreshTimer.Interval = 30000;
                    break;
                case 2: // 60 Seconds
                    autoRefreshTimer.Interval = 60000;
                    break;
                case 3: // 3 Minutes
                    autoRefreshTimer.Interval = 3 * 60000;
                    break;
                case 4: // 5 Minutes
                    autoRefreshTimer.Interval = 5 * 60000;
                    break;
                case 5: // 10 Minutes
                    autoRefreshTimer.Interval = 60000 * 10;
                    break;
                default:
                    autoRefreshTimer.Interval = 30000;
                    break;
            }
            intervalComboBox.SelectedIndex = intervalMenuComboBox.SelectedIndex;
            if (playMenuItem.Enabled) // If the timer is off, we disable it.
            {
                autoRefreshTimer.Enabled = false;
            }
        }
        finally
        {
            isAutoRefreshEnabled = false;
        }

    }

    private void OnSearchEnter (object sender, EventArgs e)
    {
        // A gray fore color means the box shows the hint written by OnSearchLeave, not user text,
        // so the hint is removed before the user types.
        if(searchTextBox.ForeColor == Color.Gray)
        {
            searchTextBox.ForeColor = SystemColors.WindowText;
            searchTextBox.Text = string.Empty;
        }
    }

    ///
    /// Method to compose the filter to fill the bindingsourcelogger with.
    ///
    private void ApplyFilter()
    {
        // Empty text or the gray hint shows every logger and resets the yellow highlight that
        // marks an active filter.
        if (string.IsNullOrEmpty(searchTextBox.Text) || searchTextBox.ForeColor == Color.Gray) // Si no hay texto para filtrar
        {
            loggerBindingSource.RemoveFilter(); // Quitamos el filtro.
            searchTextBox.BackColor = System.Drawing.Color.White;
            return;
        }

        // BuildSearchFilter returns a format with one {0} per searched column, and the escaped
        // text fills all of them. For columns Name and Serial with text ab, it gives [Name] like
        // '%ab%' or [Serial] like '%ab%'.
        string filtro = string.Format(BuildSearchFilter(), EscapeFilterValue(searchTextBox.Text));
        loggerBindingSource.Filter = filtro;
        searchTextBox.BackColor = System.Drawing.Color.FromArgb(255, 242, 0);
    }

    ///
    /// Escapes a text so it can be placed inside a LIKE pattern of a row filter.
    ///
    private static string EscapeFilterValue(string value)
    {
        // In a row-filter LIKE pattern, * and % are wildcards and brackets are special, so each is
        // wrapped in brackets to match literally. A single quote is doubled because the value sits
        // inside a quoted literal. For example, a*b's becomes a[*]b''s.
        StringBuilder sb = new StringBuilder(value.Length);
        foreach (char c in value)
        {
            if (c == '*' || c == '%' || c == '[' || c == ']')
                sb.Append('[').Append(c).Append(']');
            else if (c == '\'')
                sb.Append("''");
            else
                sb.Append(c);
        }
        return sb.ToString();
    }

    ///
    /// Get the string filter from the selected columns.
    ///
    private string BuildSearchFilter()
    {
        string filtro = string.Empty;

        // Columns are taken in their saved display order, and hidden ones are skipped, so only
        // what the user can see is searched.
        foreach (DataGridViewColumnSettings S in GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ListDataGridViewColumnSettings.Select(a => a).OrderBy(a => a.DisplayIndex).ToList())
        {
            if (S.Visible)
            {
                // The grid column is looked up by its settings name, but the filter uses its
                // DataPropertyName, the bound data column, because that is what the row filter
                // understands.
                DataGridViewColumn C = LoggerGrid.Columns[S.Name];
                // Only the columns that are of string type are searched.
                if (C != null && C.ValueType == typeof(string))
                {
                    // The doubled braces survive this Format as a literal {0}, which ApplyFilter
                    // fills later with the escaped search text.
                    filtro += string.Format("[{0}] like \'%{{0}}%\' or ", C.DataPropertyName);
                }
            }
        }

        // Four characters is the length of the trailing " or ". When no visible string column
        // exists, the string stays empty.
        if (filtro.Length > 4) // Para quitarle el " or " del final.
        {
            filtro = filtro.Substring(0, filtro.Length - 4);
        }

        return filtro;
    }
    private void OnSearchTextChanged (object sender, EventArgs e)
    {
        ApplyFilter();
    }

    private void OnSearchKeyUp (object sender, KeyEventArgs e)
    {
        // The filter is also reapplied on key up, so a typed character rebuilds it after the
        // TextChanged pass as well.
        ApplyFilter();
    }

    private void OnSearchKeyDown (object sender, KeyEventArgs e)
    {
        // KeyData matches Delete only without modifiers. Clearing the text raises TextChanged,
        // which removes the filter.
        if (e.KeyData == Keys.Delete)
        {
            searchTextBox.Text = string.Empty;
        }
    }

    private void ToggleColumnLock (object sender, EventArgs e)
    {
        // The flag is read before it is flipped at the end, so each click applies the opposite
        // branch from the one before and changes the button image to match.
        if(columnsUnlocked)
        {
            LoggerGrid.AllowUserToOrderColumns = true;
            LoggerGrid.AllowUserToResizeColumns = true;
            LoggerGrid.AllowUserToResizeRows = true;
            lockLayoutButton.Image = ImageResources.GetBitmapResource02();
        }
        else
        {
            LoggerGrid.AllowUserToOrderColumns = false;
            LoggerGrid.AllowUserToResizeColumns = false;
            LoggerGrid.AllowUserToResizeRows = false;
            lockLayoutButton.Image = ImageResources.GetBitmapResource03();
        }
        columnsUnlocked = !columnsUnlocked;
    }

    private void OnSearchLeave (object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(searchTextBox.Text))
        {
            searchTextBox.ForeColor = Color.Gray;
            searchTextBox.Text = ConstantLoader.TextoInfoFiltroGrid;
        }
    }

    private void OnCellFormatting (object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (LoggerGrid.Columns[e.ColumnIndex] == columnImageEightyEight)
        {
            // Only a bitmap whose height is 72 in that image column gets the tooltip text set on
            // the next line.
            if (e.Value is Bitmap && ((Bitmap)e.Value).Height == 72)
            {
                LoggerGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "Exceso de Humedad Registrado.";
            }
        }
    }

    private void OpenItemFromMenu (object sender, EventArgs e)
    {
        // The detail form opens only when a row is selected and that logger is not busy; otherwise
        // the click does nothing.
        if (!HasSelectedRow())
        {
            return;
        }

        if (!IsSelectedLoggerBusy())
        {
            ItemDetailForm FormDescargar = new ItemDetailForm (true, GetSelectedLoggerId ());
            FormDescargar.Show ();
        }
    }

    private void OpenItemFromButton (object sender, EventArgs e)
    {
        if (!HasSelectedRow())
        {
            return;
        }

        if (!IsSelectedLoggerBusy())
        {
            ItemDetailForm FormDescargar = new ItemDetailForm (true, GetSelectedLoggerId ());
            FormDescargar.Show ();
        }
    }
    private void OnCellHover (object sender, DataGridViewCellMouseEventArgs e)
    {
        // The hand cursor marks the clickable series column, and the saved default cursor is
        // restored over every other column.
        if (e.ColumnIndex == virtualSeriesColumn.Index)
        {
            LoggerGrid.Cursor = Cursors.Hand;
        }
        else
        {
            LoggerGrid.Cursor = defaultGridCursor;
        }
    }

    private void OnCellClick2 (object sender, DataGridViewCellEventArgs e)
    {
        // A row index below zero is the column header, which has no logger.
        if (e.RowIndex < 0)
        {
            return;
        }

        if (e.ColumnIndex == virtualSeriesColumn.Index)
        {
            // The logger id comes from GetSelectedLoggerId, the current selection, not from
            // e.RowIndex.
            ItemDetailForm FormDescargar = new ItemDetailForm (true, 
                GetSelectedLoggerId ());
            FormDescargar.Show ();
        }
    }

    private bool IsModelosLoggerName (string p)
    {
        // Both names are upper-cased before comparing, so the match ignores letter case.
        if (p.ToUpper() == ModelosLogger.LoggerSOLISiHSenda4.ToString().ToUpper())
        {
            return true;
        }

        return false;
    }
    
    private void OnOpenFilesClick (object sender, EventArgs e)
    {
        // The dialog filter follows the label|pattern format, here showing the label with its
        // pattern and matching only .zenith files.
        SelectAndValidateFiles (ConstantLoader.Files + " (" + ConstantLoader.DataFilePattern + ")|*.zenith");
    }

    /// <summary>
    /// Abre un dialogo para seleccionar archivos y comprueba el codigo hash de cada uno.
    /// </summary>
    private void SelectAndValidateFiles (string filter)
    {
        // The open-file dialog is a shared field, so multiselect is turned on only for this call
        // and turned off again after the dialog closes.
        openFileDialog.Filter = filter;

        /// Borrar el nombre del archivo para que no aparezca seleccionado previamente
        openFileDialog.FileName = string.Empty;
        openFileDialog.Multiselect = true;
        /// Abrir el cuadro de dialogo de busqueda de archivos
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            List<string> fallados = new List<string> ();
            this.Cursor = Cursors.WaitCursor;
            foreach(string file in openFileDialog.FileNames)
            {
                // Every chosen file is hash-checked, and each one that fails is collected. A
                // single failure and several failures end in the same error notice.
                if (!ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido (file))
                {
                    fallados.Add (file);
                }
            }
            this.Cursor = Cursors.Default;
            Console.Beep ();
            if (fallados.Count == 0)
            {
                MessageBox.Show (ConstantLoader.NoErrorFileProcess);
            }
            else if (fallados.Count == 1)
            {
                ModuloUtilesGeneral.NotificarError (ConstantLoader.ErrorFileProcess);
            }
            else
            {
                ModuloUtilesGeneral.NotificarError (ConstantLoader.ErrorFileProcess);
            }
        }
        openFileDialog.Multiselect = false;

    } // SelectAndValidateFiles

    private void OpenRecordForm (object sender, EventArgs e)
    {
        LoggerConfigurationForm4 FormAlarmas;
        // With a usable selection the form gets true and the logger id; otherwise it gets false
        // and -1, and still opens.
        if (HasSelectedRow() && !IsSelectedLoggerBusy())
        {
            FormAlarmas = new LoggerConfigurationForm4 (true, GetSelectedLoggerId ());
        }
        else
        {
            FormAlarmas = new LoggerConfigurationForm4 (false, -1);
        }

        FormAlarmas.Show ();
    }
    
    private void OpenSmsSenderForm (object sender, EventArgs e)
    {
        // The same selection rule as the record form applies: true with the id when a row is
        // selected and not busy, otherwise false and -1.
        if (HasSelectedRow() && !IsSelectedLoggerBusy())
        {
            SmsSenderForm Monitorizando = new SmsSenderForm (true, GetSelectedLoggerId ());
            Monitorizando.Show ();
        }
        else
        {
            SmsSenderForm Monitorizando = new SmsSenderForm (false, -1);
            Monitorizando.Show ();
        }
    }

    private void OpenLogRecoveryForm (object sender, EventArgs e)
    {
        // The same selection rule as the record form applies: true with the id when a row is
        // selected and not busy, otherwise false and -1.
        if (HasSelectedRow() && !IsSelectedLoggerBusy())
        {
            LogRecoveryForm Configurando = new LogRecoveryForm (true, GetSelectedLoggerId ());
            Configurando.Show ();
        }
        else
        {
            LogRecoveryForm Configurando = new LogRecoveryForm (false, -1);
            Configurando.Show ();
        }
    }

    private void OpenReportForm (object sender, EventArgs e)
    {
        LogFileForm FormInforme;
        // Unlike the other forms, the report form checks whether the logger is being edited, not
        // whether it is busy.
        if (HasSelectedRow() && !IsSelectedLoggerBeingEdited())
        {
            FormInforme = new LogFileForm (true, GetSelectedLoggerId ());
        }
        else
        {
            FormInforme = new LogFileForm (false, -1);
        }

        FormInforme.Show ();
    }

    private void OnDragEnter (object sender, DragEventArgs e)
    {
        // Only file drops get the Copy effect. Other data keeps the default effect, so the drop is
        // refused.
        if (e.Data.GetDataPresent (DataFormats.FileDrop)) // With this condition, Logger only accepts files.
            e.Effect = DragDropEffects.Copy;
    }

    private void OnDragDrop (object sender, DragEventArgs e)
    {
        try
        {
            string[] path = (string[])e.Data.GetData (DataFormats.FileDrop);
            foreach (string p in path)
            {
                // The extension is upper-cased before comparing, so .zenith matches in any case.
                // Dropped files with any other extension are skipped.
                if (Path.GetExtension (p).ToUpper() == ".ZENITH")
                    ImportConfigurationFile (p);
            }
        }
        finally
        {
            // Restore we cursor
            this.Cursor = Cursors.Default;
        }
    }

    protected override void Dispose (bool disposing)
    {
        // The designer's components container is disposed only on explicit disposal, not when
        // called from a finalizer.
        if (disposing && components != null)
        {
            components.Dispose ();
        }
        base.Dispose (disposing);
    }

} // class
