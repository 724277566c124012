/*
 * Declares the operations a page grid must provide: binding to a DataGridView, refresh, reload and
 * save, read-only switching, appending or inserting plot rows, exporting flag arrays,
 * configuration naming, progress updates, and undo/redo.
 */
using System;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using EOLManagerLibrary;

public interface IPageGrid
{
    void Refresh();

    void BindGrid(DataGridView dataContainer);

    void Reload();

    void SetReadOnly(Boolean action);

    void Save();

    void AppendRow(Int32 plotNumber, String plotName);

    void InsertRow(Int32 plotNumber, String plotName);

    void ExportPrimaryFlags(string command, Boolean[] actions);

    void ExportFlags(string query, bool[] actions);

    void SetConfigurationName(string dataQuery);

    void UpdateProgress(int plotNumber);

    void Undo();

    void Redo();
}
