/*
 * A Windows Forms dialog that works on a logger file chosen by path and offers repair, annotation,
 * splitting and three block-recovery modes. Each processing handler disables the form, checks its
 * inputs, reads the file and re-enables the form in a finally block. The split and recovery paths
 * decode data with the DataProtection block and page-zero routines, find records by a 0xEE byte
 * followed by a marker byte and the serial number's two bytes, and rebuild files as a 0x400-byte
 * page zero followed by data. The block key is twice page-zero byte 0x146. WriteFiles stores the
 * results in a folder beside the source, in plain and signed variants.
 */
using EOLManagerLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Holds the optional logger record, the controls and private static helpers used by the handlers;
/// the helpers keep no state between calls, so each button press works only from the chosen file
/// and the text boxes.
/// </summary>
public sealed class LogRecoveryForm : Form
{
    /// <summary>
    /// Set only when the constructor is asked to load a logger; while it stays null, OnFormLoad
    /// leaves the three serial boxes empty and the user must type a serial.
    /// </summary>
    private LoggersDataSet.InformacionLogger loggerInfo;
    private System.ComponentModel.IContainer components;
    private Button repairButton;
    private Button closeButton;
    private Button browseButton;
    private TextBox filePathTextBox;
    private Label filePathLabel;
    private OpenFileDialog openFileDialog;
    private Button annotateButton;
    private Label repairDescriptionLabel;
    private GroupBox annotateGroupBox;
    private TextBox annotateSerialTextBox;
    private Label annotateSerialLabel;
    private GroupBox repairGroupBox;
    private GroupBox splitGroupBox;
    private Label splitDescriptionLabel;
    private Button splitButton;
    private TextBox splitSerialTextBox;
    private Label splitSerialLabel;
    /// <summary>
    /// When checked, split drops the first 0x40 bytes before reading the key byte and decoding; it
    /// starts checked.
    /// </summary>
    private CheckBox splitHasHeaderCheckBox;
    private Label annotateDescriptionLabel;
    private GroupBox recoverGroupBox;
    private TextBox recoverSerialTextBox;
    private Label recoverSerialLabel;
    /// <summary>
    /// Used by the recover-all, concatenate and separate handlers; when checked they drop the first
    /// 0x40 bytes, so every later offset, including byte 0x146 and the 0x400 page-zero boundary, is
    /// counted from after that header.
    /// </summary>
    private CheckBox recoverHasHeaderCheckBox;
    private Label recoverDescriptionLabel;
    private Button recoverAllKeysButton;
    private Button concatenateButton;
    private Button separateButton;
    private Button annotateAllButton;

    /// <summary>
    /// serialNumberPos goes straight to the dataset lookup, which gets loggerInfo by ref; the
    /// lookup runs after InitializeComponent, before the Load event that reads loggerInfo.
    /// </summary>
    public LogRecoveryForm(bool loadLogger, int serialNumberPos)
    {
        this.InitializeComponent();
        if (loadLogger)
        {
            GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(serialNumberPos, ref this.loggerInfo);
        }
    }

    /// <summary>
    /// Only the close button's caption is set here, replacing the caption InitializeComponent gave
    /// it; OnFormLoad calls this after the designer code has run.
    /// </summary>
    private void ApplyTexts()
    {
        this.closeButton.Text = ConstantLoader.hgc;
    }

    /// <summary>
    /// Wired to the Load event. Each serial box gets the configured serial number with its first
    /// five characters removed by Substring(5); a serial shorter than five characters makes
    /// Substring throw ArgumentOutOfRangeException.
    /// </summary>
    public void OnFormLoad(object sender, EventArgs e)
    {
        this.ApplyTexts();
        if (this.loggerInfo != null)
        {
            this.annotateSerialTextBox.Text = this.loggerInfo.LoggerConfiguration.SerialNumber.Substring(5);
            this.splitSerialTextBox.Text = this.loggerInfo.LoggerConfiguration.SerialNumber.Substring(5);
            this.recoverSerialTextBox.Text = this.loggerInfo.LoggerConfiguration.SerialNumber.Substring(5);
        }
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// The filter is set on every click and the previous file name cleared, so the dialog opens
    /// without a preselected file; cancelling leaves the path box unchanged.
    /// </summary>
    private void OnBrowseClick(object sender, EventArgs e)
    {
        this.openFileDialog.Filter = StringLookup.GetString(-126152506);
        this.openFileDialog.FileName = string.Empty;
        if (this.openFileDialog.ShowDialog() == DialogResult.OK)
        {
            this.filePathTextBox.Text = this.openFileDialog.FileName;
        }
    }

    /// <summary>
    /// Rotates the record area so the data starting at the first 0xEE-plus-marker pair comes first,
    /// then writes the result twice beside the source: unsigned as plain data, and with page zero
    /// and records re-encrypted through the signing writer. If the pair already starts inside the
    /// first record, or appears nowhere, only a message is shown and nothing is written.
    /// </summary>
    public void RepairFile(object sender, EventArgs e)
    {
        byte[] records;
        byte[] pageZero;
        int index;
        int offset;
        int searchPosition;
        byte[] plainFile;
        byte[] encryptedPageZero;
        byte marker;
        int extraPages;
        byte position;
        byte[] reordered;
        byte[] encryptedRecords;
        byte[] encryptedFile;
        PaginaCeroZenith zenith;
        byte[] trailer;
        // The finally block re-enables the form and restores the cursor on every exit, including
        // the early return when no marker is found and any exception thrown by the file helpers.
        try
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            if (string.IsNullOrEmpty(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151838));
                this.filePathTextBox.Focus();
            }
            else if (!File.Exists(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151868));
                this.filePathTextBox.Focus();
            }
            else
            {
                string text = this.filePathTextBox.Text;
                // When GetAllDataFromFile returns false nothing more happens and no message is
                // shown here; zenith supplies the key index used later to re-encrypt the records.
                if (ModuloUtilesGeneral.GetAllDataFromFile(text, out zenith, out pageZero, out records, out trailer))
                {
                    // Byte 9 of page zero gives the record length, used both for the first-record
                    // check and for the rotation arithmetic below.
                    byte recordSize = pageZero[9];
                    bool markerInFirstRecord = false;
                    int serialNumber = GetSerialNumber(pageZero);
                    marker = 0;
                    // Serials of 8000 (0x1F40) and above use marker byte 1, lower ones use 0;
                    // page-zero bytes 0x1F 0x3F give 7999 and marker 0, while 0x1F 0x40 give 8000
                    // and marker 1.
                    if (serialNumber >= 0x1f40)
                    {
                        marker = 1;
                    }
                    position = 0;
                    // Only the first recordSize - 1 start positions are checked, so the pair must
                    // begin inside the first record; position can be a byte because recordSize is
                    // itself a byte.
                    while (position < (recordSize - 1))
                    {
                        if ((records[position] == 0xee) && (records[position + 1] == marker))
                        {
                            markerInFirstRecord = true;
                            break;
                        }
                        position = (byte)(position + 1);
                    }
                    if (!markerInFirstRecord)
                    {
                        index = -1;
                        searchPosition = 0;
                        // Searches the whole record area for the first 0xEE-plus-marker pair and
                        // stops one byte short of the end, so records[searchPosition + 1] stays in
                        // range.
                        while (searchPosition < (records.Length - 1))
                        {
                            if ((records[searchPosition] == 0xee) && (records[searchPosition + 1] == marker))
                            {
                                index = searchPosition;
                                break;
                            }
                            searchPosition++;
                        }
                        if (index == -1)
                        {
                            MessageBox.Show(StringLookup.GetString(-126151777));
                            return;
                        }
                        // offset is the pair's distance into its record. extraPages is the number
                        // of whole records that cover 80 bytes: recordSize 16 gives 5 (80 bytes),
                        // and recordSize 32 gives ceiling(2.5) = 3 (96 bytes).
                        offset = index % recordSize;
                        extraPages = Convert.ToInt32(decimal.Ceiling((decimal)(Convert.ToDecimal((int)80) / Convert.ToDecimal((int)recordSize))));
                        int length = ((pageZero.Length + records.Length) + (recordSize * extraPages)) - offset;
                        // Example with 1000 record bytes, recordSize 16 and the pair at index 37:
                        // offset is 5, the 80 bytes from index 37 go first, then records 5..999
                        // follow, giving 80 + 995 = 1075 bytes. The first copy needs index +
                        // recordSize * extraPages to fit inside records, or Array.Copy throws.
                        reordered = new byte[(records.Length + (recordSize * extraPages)) - offset];
                        Array.Copy(records, index, reordered, 0, recordSize * extraPages);
                        Array.Copy(records, offset, reordered, recordSize * extraPages, records.Length - offset);
                        plainFile = new byte[length];
                        // Exactly 0x400 bytes of page zero are copied and the records start at
                        // 0x400, so length matches the filled area only when page zero is 0x400
                        // bytes long.
                        Array.Copy(pageZero, plainFile, 0x400);
                        Array.Copy(reordered, 0, plainFile, 0x400, reordered.Length);
                        string directoryName = Path.GetDirectoryName(text);
                        char directorySeparatorChar = Path.DirectorySeparatorChar;
                        string plainBaseName = directoryName + directorySeparatorChar.ToString() + Path.GetFileNameWithoutExtension(text);
                        string plainSuffix = StringLookup.GetString(-126151892) + Path.GetExtension(text);
                        // The plain copy goes through the unsigned writer, next to the source,
                        // under a suffix taken from the string table.
                        ModuloUtilesGeneral.EscribirFicheroLogSinFirma(plainBaseName + plainSuffix, plainFile);
                        // Page zero and the reordered records are encrypted separately, page zero
                        // with the page-zero routine and the records with the block routine keyed
                        // by zenith.IndiceVectorSeguridad. They are then joined again at offset
                        // 0x400.
                        DataProtection.CifrarDescifrarPaginaCeroMemoria(pageZero, out encryptedPageZero);
                        DataProtection.CifrarDescifrarBloqueMemoria(reordered, out encryptedRecords, zenith.IndiceVectorSeguridad);
                        encryptedFile = new byte[length];
                        Array.Copy(encryptedPageZero, encryptedFile, 0x400);
                        Array.Copy(encryptedRecords, 0, encryptedFile, 0x400, encryptedRecords.Length);
                        string encryptedBaseName = Path.GetDirectoryName(text) + directorySeparatorChar.ToString() + Path.GetFileNameWithoutExtension(text);
                        string encryptedSuffix = StringLookup.GetString(-126151911) + Path.GetExtension(text);
                        ModuloUtilesGeneral.EscribirFicheroLog(encryptedBaseName + encryptedSuffix, encryptedFile);
                        // The confirmation message names the encrypted file by rebuilding the
                        // directory, name, suffix and extension parts used for encryptedBaseName
                        // and encryptedSuffix.
                        string[] messageParts = new string[] { StringLookup.GetString(-126151923), Path.GetDirectoryName(text), directorySeparatorChar.ToString(), Path.GetFileNameWithoutExtension(text), StringLookup.GetString(-126151911), Path.GetExtension(text), StringLookup.GetString(-126151698) };
                        MessageBox.Show(string.Concat(messageParts));
                    }
                    else
                    {
                        // Reached when the pair already begins inside the first record; the
                        // not-found message is shown and no file is written.
                        MessageBox.Show(StringLookup.GetString(-126151777));
                    }
                }
            }
        }
        finally
        {
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Searches the raw file, with no header stripped, for 5-byte windows that decode under any of
    /// 512 keys to 0xEE, the marker byte and the typed serial, and writes the text report beside
    /// the file. Passing hasHeader true makes FindDataBlocks subtract 0x40 from each position
    /// before it derives the page; only the report output is used here.
    /// </summary>
    private void OnAnnotateClick(object sender, EventArgs e)
    {
        StringBuilder report;
        string fileName;
        byte[] fileData;
        char directorySeparatorChar;
        int serialNumber;
        string reportPath;
        try
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            if (string.IsNullOrEmpty(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151838));
                this.filePathTextBox.Focus();
            }
            else if (!File.Exists(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151868));
                this.filePathTextBox.Focus();
            }
            else if (string.IsNullOrEmpty(this.annotateSerialTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126152172));
                this.annotateSerialTextBox.Focus();
            }
            else if (!int.TryParse(this.annotateSerialTextBox.Text, out serialNumber))
            {
                MessageBox.Show(StringLookup.GetString(-126151960));
                this.annotateSerialTextBox.Focus();
            }
            else
            {
                fileName = this.filePathTextBox.Text;
                fileData = null;
                if (TryReadAllBytes(fileName, out fileData))
                {
                    report = new StringBuilder();
                    // skipPageZero is false, so the scan starts at offset 0 and page zero's own
                    // bytes are also tried as windows.
                    FindDataBlocks(false, serialNumber, fileData, true, out report);
                    if (report.Length > 0)
                    {
                        directorySeparatorChar = Path.DirectorySeparatorChar;
                        // The report path is the directory, two separator strings, the file name
                        // without extension and a suffix from the string table; the source
                        // extension is not kept.
                        string[] pathParts = new string[] { Path.GetDirectoryName(fileName), directorySeparatorChar.ToString(), directorySeparatorChar.ToString(), Path.GetFileNameWithoutExtension(fileName), StringLookup.GetString(-126152012) };
                        reportPath = string.Concat(pathParts);
                        File.WriteAllText(reportPath, report.ToString());
                        MessageBox.Show(StringLookup.GetString(-126152030) + reportPath);
                    }
                    else
                    {
                        MessageBox.Show(StringLookup.GetString(-126151777));
                    }
                }
            }
        }
        finally
        {
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Same flow as OnAnnotateClick, except that FindDataBlocks gets serial -1, so it accepts any
    /// window that decodes to 0xEE followed by 0 or 1 and reads the serial from the decoded bytes.
    /// The serial box must still hold an integer to pass validation, though its value is not passed
    /// on.
    /// </summary>
    private void OnAnnotateAllClick(object sender, EventArgs e)
    {
        StringBuilder report;
        string fileName;
        byte[] fileData;
        char directorySeparatorChar;
        int serialNumber;
        string reportPath;
        try
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            if (string.IsNullOrEmpty(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151838));
                this.filePathTextBox.Focus();
            }
            else if (!File.Exists(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151868));
                this.filePathTextBox.Focus();
            }
            else if (string.IsNullOrEmpty(this.annotateSerialTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126152172));
                this.annotateSerialTextBox.Focus();
            }
            else if (!int.TryParse(this.annotateSerialTextBox.Text, out serialNumber))
            {
                MessageBox.Show(StringLookup.GetString(-126151960));
                this.annotateSerialTextBox.Focus();
            }
            else
            {
                fileName = this.filePathTextBox.Text;
                fileData = null;
                if (TryReadAllBytes(fileName, out fileData))
                {
                    report = new StringBuilder();
                    FindDataBlocks(false, -1, fileData, true, out report);
                    if (report.Length > 0)
                    {
                        directorySeparatorChar = Path.DirectorySeparatorChar;
                        string[] pathParts = new string[] { Path.GetDirectoryName(fileName), directorySeparatorChar.ToString(), directorySeparatorChar.ToString(), Path.GetFileNameWithoutExtension(fileName), StringLookup.GetString(-126152012) };
                        reportPath = string.Concat(pathParts);
                        File.WriteAllText(reportPath, report.ToString());
                        MessageBox.Show(StringLookup.GetString(-126152030) + reportPath);
                    }
                    else
                    {
                        MessageBox.Show(StringLookup.GetString(-126151777));
                    }
                }
            }
        }
        finally
        {
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Decodes the whole file with the key from byte 0x146, takes the first 0x400 decoded bytes as
    /// page zero and cuts the decoded data at each plain 0xEE-marker-serial match. Each span
    /// between consecutive matches becomes one file of page zero plus that span, re-encrypted with
    /// the key index PaginaCeroZenith reads from the reset page zero.
    /// </summary>
    private void OnSplitClick(object sender, EventArgs e)
    {
        byte[] pageZero;
        int index;
        int[] offsets;
        byte[] decodedData;
        int blockLength;
        byte[] blockData;
        byte[] fileData;
        byte[] encryptedPageZero;
        byte[] rawData;
        byte[] encryptedFile;
        int serialNumber;
        string fileName;
        System.Collections.Generic.List<byte[]> plainFiles;
        byte[] plainFile;
        bool hasHeader;
        int key;
        System.Collections.Generic.List<byte[]> encryptedFiles;
        PaginaCeroZenith zenith;
        byte[] encryptedBlock;
        try
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            if (string.IsNullOrEmpty(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151838));
                this.filePathTextBox.Focus();
            }
            else if (!File.Exists(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151868));
                this.filePathTextBox.Focus();
            }
            else if (string.IsNullOrEmpty(this.splitSerialTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151329));
                this.splitSerialTextBox.Focus();
            }
            else if (!int.TryParse(this.splitSerialTextBox.Text, out serialNumber))
            {
                MessageBox.Show(StringLookup.GetString(-126151960));
                this.splitSerialTextBox.Focus();
            }
            else
            {
                fileName = this.filePathTextBox.Text;
                hasHeader = this.splitHasHeaderCheckBox.Checked;
                rawData = null;
                if (TryReadAllBytes(fileName, out rawData))
                {
                    // With the header option on, the first 0x40 bytes are dropped so page zero
                    // starts at offset 0; otherwise a full copy of the file is used.
                    fileData = new byte[rawData.Length - 0x40];
                    if (hasHeader)
                    {
                        Array.Copy(rawData, 0x40, fileData, 0, rawData.Length - 0x40);
                    }
                    else
                    {
                        fileData = new byte[rawData.Length];
                        Array.Copy(rawData, fileData, rawData.Length);
                    }
                    // The stored byte at 0x146 is doubled to get the block key, the same rule
                    // BuildRecordFile follows when it writes page and encrypts with page * 2; a
                    // stored 0x21 gives key 0x42.
                    key = fileData[0x146] * 2;
                    decodedData = null;
                    DataProtection.CifrarDescifrarBloqueMemoria(fileData, out decodedData, key);
                    pageZero = new byte[0x400];
                    Array.Copy(decodedData, pageZero, 0x400);
                    // ResetPageZeroPointers changes bytes 5..8 and 0x157..0x15A of this copy in
                    // place before the copy becomes the header of every output file.
                    pageZero = ResetPageZeroPointers(pageZero);
                    // A serial of 0 means the serial is read from page-zero bytes 3 and 4 instead
                    // of the box.
                    if (serialNumber == 0)
                    {
                        serialNumber = GetSerialNumber(pageZero);
                    }
                    // FindMarkerOffsets compares plain bytes, so it finds matches only where the
                    // data decodes correctly under this single key.
                    offsets = FindMarkerOffsets(decodedData, serialNumber);
                    plainFiles = new System.Collections.Generic.List<byte[]>();
                    encryptedFiles = new System.Collections.Generic.List<byte[]>();
                    if (offsets.Length != 0)
                    {
                        // Files are made only for spans between consecutive offsets: offsets
                        // 0x500, 0x900 and 0xD00 give two files of 0x400 data bytes each, and the
                        // bytes from the last offset to the end are not written. A single match
                        // gives no file.
                        for (index = 0; index < (offsets.Length - 1); index++)
                        {
                            blockLength = offsets[index + 1] - offsets[index];
                            plainFile = new byte[blockLength + pageZero.Length];
                            Array.Copy(pageZero, plainFile, pageZero.Length);
                            Array.Copy(decodedData, offsets[index], plainFile, pageZero.Length, blockLength);
                            plainFiles.Add(plainFile);
                            DataProtection.CifrarDescifrarPaginaCeroMemoria(pageZero, out encryptedPageZero);
                            // zenith is rebuilt from the reset page zero on every span, and its
                            // IndiceVectorSeguridad keys the block encryption.
                            zenith = new PaginaCeroZenith(pageZero, false);
                            blockData = new byte[blockLength];
                            Array.Copy(decodedData, offsets[index], blockData, 0, blockLength);
                            DataProtection.CifrarDescifrarBloqueMemoria(blockData, out encryptedBlock, zenith.IndiceVectorSeguridad);
                            encryptedFile = new byte[blockLength + pageZero.Length];
                            Array.Copy(encryptedPageZero, encryptedFile, 0x400);
                            Array.Copy(encryptedBlock, 0, encryptedFile, 0x400, encryptedBlock.Length);
                            encryptedFiles.Add(encryptedFile);
                        }
                    }
                    // The encrypted list is written through the signing writer into a folder, with
                    // a suffix, both taken from the string table.
                    WriteFiles(encryptedFiles, fileName, StringLookup.GetString(-126151193), StringLookup.GetString(-126151203), true);
                    MessageBox.Show(StringLookup.GetString(-126151225));
                }
            }
        }
        finally
        {
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Tries every key from 0 to 511 on the whole file, after optional header removal. For each key
    /// under which plain 0xEE-marker-serial matches appear, it cuts the decoded data between
    /// consecutive matches. Each span is saved twice, plain and re-encrypted with that key, and
    /// page-zero byte 0x146 is set to key / 2.
    /// </summary>
    private void OnRecoverAllKeysClick(object sender, EventArgs e)
    {
        byte[] keyPageZero;
        byte[] pageZero;
        int index;
        byte[] rawData;
        byte[] fileData;
        int key;
        int[] offsets;
        int blockLength;
        string fileName;
        byte[] decoded;
        byte[] plainFile;
        byte[] encryptedFile;
        int serialNumber;
        System.Collections.Generic.List<byte[]> plainFiles;
        System.Collections.Generic.List<byte[]> encryptedFiles;
        byte[] blockData;
        bool hasHeader;
        int pageKey;
        byte[] decodedData;
        byte[] encryptedBlock;
        byte[] encryptedPageZero;
        try
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            if (string.IsNullOrEmpty(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151838));
                this.filePathTextBox.Focus();
            }
            else if (!File.Exists(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151868));
                this.filePathTextBox.Focus();
            }
            else if (string.IsNullOrEmpty(this.recoverSerialTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126152172));
                this.recoverSerialTextBox.Focus();
            }
            else if (!int.TryParse(this.recoverSerialTextBox.Text, out serialNumber))
            {
                MessageBox.Show(StringLookup.GetString(-126151960));
                this.recoverSerialTextBox.Focus();
            }
            else
            {
                fileName = this.filePathTextBox.Text;
                hasHeader = this.recoverHasHeaderCheckBox.Checked;
                rawData = null;
                if (TryReadAllBytes(fileName, out rawData))
                {
                    fileData = new byte[rawData.Length - 0x40];
                    if (hasHeader)
                    {
                        Array.Copy(rawData, 0x40, fileData, 0, rawData.Length - 0x40);
                    }
                    else
                    {
                        fileData = new byte[rawData.Length];
                        Array.Copy(rawData, fileData, rawData.Length);
                    }
                    // pageKey is used only to decode page zero here; the loop below decodes the
                    // original fileData afresh with each key.
                    pageKey = fileData[0x146] * 2;
                    decodedData = null;
                    DataProtection.CifrarDescifrarBloqueMemoria(fileData, out decodedData, pageKey);
                    pageZero = new byte[0x400];
                    Array.Copy(decodedData, pageZero, 0x400);
                    pageZero = ResetPageZeroPointers(pageZero);
                    if (serialNumber == 0)
                    {
                        serialNumber = GetSerialNumber(pageZero);
                    }
                    plainFiles = new System.Collections.Generic.List<byte[]>();
                    encryptedFiles = new System.Collections.Generic.List<byte[]>();
                    // The full file is decoded 512 times, so the run time grows with the file size
                    // times 512.
                    for (key = 0; key < 0x200; key++)
                    {
                        decoded = null;
                        DataProtection.CifrarDescifrarBloqueMemoria(fileData, out decoded, key);
                        offsets = FindMarkerOffsets(decoded, serialNumber);
                        if (offsets.Length != 0)
                        {
                            for (index = 0; index < (offsets.Length - 1); index++)
                            {
                                blockLength = offsets[index + 1] - offsets[index];
                                plainFile = new byte[blockLength + pageZero.Length];
                                keyPageZero = new byte[pageZero.Length];
                                Array.Copy(pageZero, keyPageZero, pageZero.Length);
                                // Each span gets its own copy of page zero because SetPageKey
                                // writes in place. key / 2 drops the low bit, so keys 6 and 7 both
                                // store 3, while the block is re-encrypted with the exact key.
                                keyPageZero = SetPageKey(keyPageZero, Convert.ToByte((int)(key / 2)));
                                Array.Copy(keyPageZero, plainFile, keyPageZero.Length);
                                Array.Copy(decoded, offsets[index], plainFile, keyPageZero.Length, blockLength);
                                plainFiles.Add(plainFile);
                                DataProtection.CifrarDescifrarPaginaCeroMemoria(keyPageZero, out encryptedPageZero);
                                new PaginaCeroZenith(keyPageZero, false);
                                blockData = new byte[blockLength];
                                Array.Copy(decoded, offsets[index], blockData, 0, blockLength);
                                DataProtection.CifrarDescifrarBloqueMemoria(blockData, out encryptedBlock, key);
                                encryptedFile = new byte[blockLength + keyPageZero.Length];
                                Array.Copy(encryptedPageZero, encryptedFile, 0x400);
                                Array.Copy(encryptedBlock, 0, encryptedFile, 0x400, encryptedBlock.Length);
                                encryptedFiles.Add(encryptedFile);
                            }
                        }
                    }
                    // The plain and encrypted lists go into the same folder, told apart by their
                    // suffixes, and numbering starts again at 0 for each list.
                    WriteFiles(plainFiles, fileName, StringLookup.GetString(-126151290), StringLookup.GetString(-126151556), false);
                    WriteFiles(encryptedFiles, fileName, StringLookup.GetString(-126151290), StringLookup.GetString(-126151203), true);
                    MessageBox.Show(StringLookup.GetString(-126151572));
                }
            }
        }
        finally
        {
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Lists, with page zero skipped, every window that decodes to a marker under some key, sets
    /// each block's end from its neighbour, then joins the blocks by pe() value and writes one
    /// plain and one encrypted file per group.
    /// </summary>
    private void OnConcatenateClick(object sender, EventArgs e)
    {
        try
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            if (string.IsNullOrEmpty(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151838));
                this.filePathTextBox.Focus();
            }
            else if (!File.Exists(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151868));
                this.filePathTextBox.Focus();
            }
            else if (string.IsNullOrEmpty(this.recoverSerialTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126152172));
                this.recoverSerialTextBox.Focus();
            }
            else
            {
                byte[] fileData;
                byte[] pageZero;
                byte[] rawData;
                string fileName;
                System.Collections.Generic.List<DataBlock> blocks;
                System.Collections.Generic.List<byte[]> plainFiles;
                System.Collections.Generic.List<byte[]> encryptedFiles;
                byte[] decodedData;
                byte[] encodedPageZero;
                bool hasHeader;
                int key;
                int serialNumber;
                if (!int.TryParse(this.recoverSerialTextBox.Text, out serialNumber))
                {
                    MessageBox.Show(StringLookup.GetString(-126151960));
                    this.recoverSerialTextBox.Focus();
                }
                else
                {
                    fileName = this.filePathTextBox.Text;
                    hasHeader = this.recoverHasHeaderCheckBox.Checked;
                    rawData = null;
                    StringBuilder report = new StringBuilder();
                    if (TryReadAllBytes(fileName, out rawData))
                    {
                        fileData = null;
                        // Here fileData is allocated only in the chosen branch. FindDataBlocks
                        // gets hasHeader false because any header is already gone, and
                        // skipPageZero true makes its search start at 0x400.
                        if (hasHeader)
                        {
                            fileData = new byte[rawData.Length - 0x40];
                            Array.Copy(rawData, 0x40, fileData, 0, rawData.Length - 0x40);
                        }
                        else
                        {
                            fileData = new byte[rawData.Length];
                            Array.Copy(rawData, fileData, rawData.Length);
                        }
                        blocks = FindDataBlocks(true, serialNumber, fileData, false, out report);
                        // SetBlockEnds runs on the list in file order, before the pe() sort below,
                        // so each block's end comes from the block that follows it in the file.
                        SetBlockEnds(blocks);
                        if (blocks.Count > 0)
                        {
                            // The key byte is read from the stored bytes at 0x146, while page zero
                            // itself is decoded from the first 0x400 stored bytes with the
                            // page-zero routine.
                            key = fileData[0x146] * 2;
                            encodedPageZero = new byte[0x400];
                            Array.Copy(fileData, encodedPageZero, 0x400);
                            pageZero = null;
                            DataProtection.CifrarDescifrarPaginaCeroMemoria(encodedPageZero, out pageZero);
                            decodedData = null;
                            DataProtection.CifrarDescifrarBloqueMemoria(fileData, out decodedData, key);
                            pageZero = ResetPageZeroPointers(pageZero);
                            // currentPage starts at -1 and pageData empty, so the first block
                            // opens a group instead of closing one.
                            int currentPage = -1;
                            byte[] pageData = new byte[0];
                            plainFiles = new System.Collections.Generic.List<byte[]>();
                            encryptedFiles = new System.Collections.Generic.List<byte[]>();
                            // LINQ OrderBy is a stable sort, so blocks with equal pe() keep their
                            // file order when their bytes are joined.
                            foreach (DataBlock block in from item in blocks
                                                       orderby item.pe()
                                                       select item)
                            {
                                // A group is written out whenever pe() changes. While currentPage
                                // is still -1 no flush happens.
                                if ((currentPage >= 0) && (currentPage != block.pe()))
                                {
                                    // Each flushed group becomes two files built from the same
                                    // bytes, one plain and one encrypted with key currentPage * 2,
                                    // and pageData is then reset so the next group starts empty.
                                    plainFiles.Add(BuildRecordFile(pageZero, pageData, currentPage, false));
                                    encryptedFiles.Add(BuildRecordFile(pageZero, pageData, currentPage, true));
                                    pageData = new byte[0];
                                }
                                // When ow() is true the appended bytes are pn() bytes from pj()
                                // followed by pl() bytes of pi() starting at oy(); otherwise pk()
                                // bytes of pi() starting at ou() are appended.
                                if (block.ow())
                                {
                                    // Every append allocates a new array and copies the previous
                                    // contents in, so a group grows block by block: 100 gathered
                                    // bytes plus a block with pn() 8 and pl() 40 give a 148-byte
                                    // array.
                                    byte[] joined = new byte[(pageData.Length + block.pl()) + block.pn()];
                                    if (pageData.Length != 0)
                                    {
                                        Array.Copy(pageData, 0, joined, 0, pageData.Length);
                                    }
                                    Array.Copy(block.pj(), 0, joined, pageData.Length, block.pn());
                                    Array.Copy(block.pi(), block.oy(), joined, pageData.Length + block.pn(), block.pl());
                                    pageData = joined;
                                }
                                else
                                {
                                    byte[] appended = new byte[pageData.Length + block.pk()];
                                    if (pageData.Length != 0)
                                    {
                                        Array.Copy(pageData, 0, appended, 0, pageData.Length);
                                    }
                                    Array.Copy(block.pi(), block.ou(), appended, pageData.Length, block.pk());
                                    pageData = appended;
                                }
                                currentPage = block.pe();
                            }
                            // The last group is flushed after the loop. blocks.Count > 0 ensures
                            // currentPage was set, and BuildRecordFile stores it at 0x146, so it
                            // must fit in a byte.
                            plainFiles.Add(BuildRecordFile(pageZero, pageData, currentPage, false));
                            encryptedFiles.Add(BuildRecordFile(pageZero, pageData, currentPage, true));
                            WriteFiles(plainFiles, fileName, StringLookup.GetString(-126151633), StringLookup.GetString(-126151556), false);
                            WriteFiles(encryptedFiles, fileName, StringLookup.GetString(-126151633), StringLookup.GetString(-126151203), true);
                            MessageBox.Show(StringLookup.GetString(-126151675));
                        }
                    }
                }
            }
        }
        finally
        {
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Follows the same steps as OnConcatenateClick, except that each block always contributes pk()
    /// bytes of pi() from ou(), ow() is not consulted, and no completion message is shown.
    /// </summary>
    private void ConcatenateBlocks(object sender, EventArgs e)
    {
        try
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            if (string.IsNullOrEmpty(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151838));
                this.filePathTextBox.Focus();
            }
            else if (!File.Exists(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151868));
                this.filePathTextBox.Focus();
            }
            else if (string.IsNullOrEmpty(this.recoverSerialTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126152172));
                this.recoverSerialTextBox.Focus();
            }
            else
            {
                string fileName;
                byte[] pageZero;
                byte[] fileData;
                byte[] rawData;
                System.Collections.Generic.List<DataBlock> blocks;
                System.Collections.Generic.List<byte[]> plainFiles;
                System.Collections.Generic.List<byte[]> encryptedFiles;
                byte[] encodedPageZero;
                bool hasHeader;
                int key;
                int serialNumber;
                if (!int.TryParse(this.recoverSerialTextBox.Text, out serialNumber))
                {
                    MessageBox.Show(StringLookup.GetString(-126151960));
                    this.recoverSerialTextBox.Focus();
                }
                else
                {
                    fileName = this.filePathTextBox.Text;
                    hasHeader = this.recoverHasHeaderCheckBox.Checked;
                    rawData = null;
                    StringBuilder report = new StringBuilder();
                    if (TryReadAllBytes(fileName, out rawData))
                    {
                        fileData = new byte[rawData.Length - 0x40];
                        if (hasHeader)
                        {
                            Array.Copy(rawData, 0x40, fileData, 0, rawData.Length - 0x40);
                        }
                        else
                        {
                            fileData = new byte[rawData.Length];
                            Array.Copy(rawData, fileData, rawData.Length);
                        }
                        blocks = FindDataBlocks(true, serialNumber, fileData, false, out report);
                        SetBlockEnds(blocks);
                        if (blocks.Count > 0)
                        {
                            key = fileData[0x146] * 2;
                            encodedPageZero = new byte[0x400];
                            Array.Copy(fileData, encodedPageZero, 0x400);
                            pageZero = null;
                            DataProtection.CifrarDescifrarPaginaCeroMemoria(encodedPageZero, out pageZero);
                            byte[] decodedData = null;
                            DataProtection.CifrarDescifrarBloqueMemoria(fileData, out decodedData, key);
                            pageZero = ResetPageZeroPointers(pageZero);
                            int currentPage = -1;
                            byte[] pageData = new byte[0];
                            plainFiles = new System.Collections.Generic.List<byte[]>();
                            encryptedFiles = new System.Collections.Generic.List<byte[]>();
                            foreach (DataBlock block in from item in blocks
                                                       orderby item.pe()
                                                       select item)
                            {
                                // The group changes when pe() differs from the previous block's
                                // value, and because the blocks are sorted each pe() value forms
                                // exactly one group.
                                if ((currentPage >= 0) && (currentPage != block.pe()))
                                {
                                    plainFiles.Add(BuildRecordFile(pageZero, pageData, currentPage, false));
                                    encryptedFiles.Add(BuildRecordFile(pageZero, pageData, currentPage, true));
                                    pageData = new byte[0];
                                }
                                byte[] appended = new byte[pageData.Length + block.pk()];
                                if (pageData.Length != 0)
                                {
                                    Array.Copy(pageData, 0, appended, 0, pageData.Length);
                                }
                                Array.Copy(block.pi(), block.ou(), appended, pageData.Length, block.pk());
                                pageData = appended;
                                currentPage = block.pe();
                            }
                            plainFiles.Add(BuildRecordFile(pageZero, pageData, currentPage, false));
                            encryptedFiles.Add(BuildRecordFile(pageZero, pageData, currentPage, true));
                            WriteFiles(plainFiles, fileName, StringLookup.GetString(-126151633), StringLookup.GetString(-126151556), false);
                            WriteFiles(encryptedFiles, fileName, StringLookup.GetString(-126151633), StringLookup.GetString(-126151203), true);
                        }
                    }
                }
            }
        }
        finally
        {
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Writes four files for each block, in pe() order: its own pk() bytes and a joined variant,
    /// each in plain and encrypted form. When ow() is false the joined variant reuses the same
    /// array, so both files hold identical data.
    /// </summary>
    private void OnSeparateClick(object sender, EventArgs e)
    {
        try
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            if (string.IsNullOrEmpty(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151838));
                this.filePathTextBox.Focus();
            }
            else if (!File.Exists(this.filePathTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126151868));
                this.filePathTextBox.Focus();
            }
            else if (string.IsNullOrEmpty(this.recoverSerialTextBox.Text))
            {
                MessageBox.Show(StringLookup.GetString(-126152172));
                this.recoverSerialTextBox.Focus();
            }
            else
            {
                byte[] fileData;
                byte[] pageZero;
                byte[] rawData;
                string fileName;
                System.Collections.Generic.List<DataBlock> blocks;
                byte[] encodedPageZero;
                System.Collections.Generic.List<byte[]> plainFiles;
                System.Collections.Generic.List<byte[]> plainJoinedFiles;
                System.Collections.Generic.List<byte[]> encryptedFiles;
                System.Collections.Generic.List<byte[]> encryptedJoinedFiles;
                bool hasHeader;
                int key;
                int serialNumber;
                if (!int.TryParse(this.recoverSerialTextBox.Text, out serialNumber))
                {
                    MessageBox.Show(StringLookup.GetString(-126151960));
                    this.recoverSerialTextBox.Focus();
                }
                else
                {
                    fileName = this.filePathTextBox.Text;
                    hasHeader = this.recoverHasHeaderCheckBox.Checked;
                    rawData = null;
                    StringBuilder report = new StringBuilder();
                    if (TryReadAllBytes(fileName, out rawData))
                    {
                        fileData = new byte[rawData.Length - 0x40];
                        if (hasHeader)
                        {
                            Array.Copy(rawData, 0x40, fileData, 0, rawData.Length - 0x40);
                        }
                        else
                        {
                            fileData = new byte[rawData.Length];
                            Array.Copy(rawData, fileData, rawData.Length);
                        }
                        blocks = FindDataBlocks(true, serialNumber, fileData, false, out report);
                        SetBlockEnds(blocks);
                        if (blocks.Count > 0)
                        {
                            key = fileData[0x146] * 2;
                            encodedPageZero = new byte[0x400];
                            Array.Copy(fileData, encodedPageZero, 0x400);
                            pageZero = null;
                            DataProtection.CifrarDescifrarPaginaCeroMemoria(encodedPageZero, out pageZero);
                            byte[] decodedData = null;
                            DataProtection.CifrarDescifrarBloqueMemoria(fileData, out decodedData, key);
                            pageZero = ResetPageZeroPointers(pageZero);
                            plainFiles = new System.Collections.Generic.List<byte[]>();
                            plainJoinedFiles = new System.Collections.Generic.List<byte[]>();
                            encryptedFiles = new System.Collections.Generic.List<byte[]>();
                            encryptedJoinedFiles = new System.Collections.Generic.List<byte[]>();
                            foreach (DataBlock block in from item in blocks
                                                       orderby item.pe()
                                                       select item)
                            {
                                byte[] blockData = new byte[block.pk()];
                                Array.Copy(block.pi(), block.ou(), blockData, 0, block.pk());
                                byte[] joinedData = null;
                                if (block.ow())
                                {
                                    // The joined variant puts pn() bytes of pj() before pl() bytes
                                    // of pi() read from oy(), the same layout OnConcatenateClick
                                    // uses.
                                    joinedData = new byte[block.pl() + block.pn()];
                                    Array.Copy(block.pj(), joinedData, block.pn());
                                    Array.Copy(block.pi(), block.oy(), joinedData, block.pn(), block.pl());
                                }
                                else
                                {
                                    joinedData = blockData;
                                }
                                plainFiles.Add(BuildRecordFile(pageZero, blockData, block.pe(), false));
                                plainJoinedFiles.Add(BuildRecordFile(pageZero, joinedData, block.pe(), false));
                                encryptedFiles.Add(BuildRecordFile(pageZero, blockData, block.pe(), true));
                                encryptedJoinedFiles.Add(BuildRecordFile(pageZero, joinedData, block.pe(), true));
                            }
                            // The four lists share one folder and differ by suffix. Each list
                            // numbers its files from 0, so the same index under the four suffixes
                            // refers to the same block.
                            WriteFiles(plainFiles, fileName, StringLookup.GetString(-126151484), StringLookup.GetString(-126151556), false);
                            WriteFiles(plainJoinedFiles, fileName, StringLookup.GetString(-126151484), StringLookup.GetString(-126151494), false);
                            WriteFiles(encryptedFiles, fileName, StringLookup.GetString(-126151484), StringLookup.GetString(-126151203), true);
                            WriteFiles(encryptedJoinedFiles, fileName, StringLookup.GetString(-126151484), StringLookup.GetString(-126151531), true);
                            MessageBox.Show(StringLookup.GetString(-126151546));
                        }
                    }
                }
            }
        }
        finally
        {
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Writes the byte at 0x146 and returns the same array, so callers that need an unchanged page
    /// zero copy it first, as BuildRecordFile and the recover-all loop do.
    /// </summary>
    private static byte[] SetPageKey(byte[] pageZero, byte pageKey)
    {
        pageZero[0x146] = pageKey;
        return pageZero;
    }

    /// <summary>
    /// Writes the four-byte pattern 00 00 04 00 to bytes 5..8 and again to 0x157..0x15A; the
    /// caller's array is modified in place and then returned.
    /// </summary>
    private static byte[] ResetPageZeroPointers(byte[] pageZero)
    {
        pageZero[0x157] = 0;
        pageZero[0x158] = 0;
        pageZero[0x159] = 4;
        pageZero[0x15a] = 0;
        pageZero[5] = 0;
        pageZero[6] = 0;
        pageZero[7] = 4;
        pageZero[8] = 0;
        return pageZero;
    }

    /// <summary>
    /// Reads bytes 3 and 4 as a big-endian 16-bit value, so the result lies in 0..65535; bytes 0x1F
    /// and 0x40 give 8000.
    /// </summary>
    private static int GetSerialNumber(byte[] pageZero)
    {
        return ((pageZero[3] * 0x100) + pageZero[4]);
    }

    /// <summary>
    /// Reads the whole file in one call. Any exception, such as a missing, locked or unreadable
    /// file, is caught and turned into false with data left null, and callers then show nothing and
    /// write nothing.
    /// </summary>
    private static bool TryReadAllBytes(string fileName, out byte[] data)
    {
        data = null;
        try
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    data = reader.ReadBytes((int)reader.BaseStream.Length);
                    reader.Close();
                }
                stream.Close();
            }
            if (data != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Creates the named folder beside the source if it does not exist, then writes each buffer
    /// under the file name, a separator string, the suffix, the separator string again, a
    /// zero-padded index and the source extension. An empty list still creates the folder.
    /// </summary>
    private static void WriteFiles(System.Collections.Generic.List<byte[]> files, string sourceFile, string folderName, string suffix, bool signed)
    {
        string str = Path.GetDirectoryName(sourceFile);
        char directorySeparatorChar = Path.DirectorySeparatorChar;
        if (!Directory.Exists(str + directorySeparatorChar.ToString() + folderName))
        {
            string directoryName = Path.GetDirectoryName(sourceFile);
            directorySeparatorChar = Path.DirectorySeparatorChar;
            Directory.CreateDirectory(directoryName + directorySeparatorChar.ToString() + folderName);
        }
        // The pad width is the digit count of files.Count: 12 files give width 2 and indexes 00 to
        // 11, while 9 files give width 1.
        int length = files.Count.ToString().Length;
        int number = 0;
        foreach (byte[] file in files)
        {
            // signed selects the signing writer; otherwise the unsigned one is used with the same
            // path pattern.
            if (signed)
            {
                string[] signedParts = new string[] { Path.GetDirectoryName(sourceFile), directorySeparatorChar.ToString(), folderName, directorySeparatorChar.ToString(), Path.GetFileNameWithoutExtension(sourceFile), StringLookup.GetString(-126150839), suffix, StringLookup.GetString(-126150839), number.ToString().PadLeft(length, '0'), Path.GetExtension(sourceFile) };
                string signedPath = string.Concat(signedParts);
                ModuloUtilesGeneral.EscribirFicheroLog(signedPath, file);
            }
            else
            {
                string[] plainParts = new string[] { Path.GetDirectoryName(sourceFile), directorySeparatorChar.ToString(), folderName, directorySeparatorChar.ToString(), Path.GetFileNameWithoutExtension(sourceFile), StringLookup.GetString(-126150839), suffix, StringLookup.GetString(-126150839), number.ToString().PadLeft(length, '0'), Path.GetExtension(sourceFile) };
                string path = string.Concat(plainParts);
                ModuloUtilesGeneral.EscribirFicheroLogSinFirma(path, file);
            }
            number++;
        }
    }

    /// <summary>
    /// Depends on order: block i gets pd() set to the next block's ou(), and the last block gets
    /// the length of its pg() array, so the list must be in file order when this is called.
    /// </summary>
    private static void SetBlockEnds(System.Collections.Generic.List<DataBlock> blocks)
    {
        for (int i = 0; i < blocks.Count; i++)
        {
            if (i == (blocks.Count - 1))
            {
                blocks[i].pd(blocks[i].pg().Length);
            }
            else
            {
                blocks[i].pd(blocks[i + 1].ou());
            }
        }
    }

    /// <summary>
    /// Slides a 5-byte window forward one byte at a time and decodes it under all 512 keys. Each
    /// key that yields 0xEE, the marker and the serial bytes, or in wildcard mode 0xEE followed by
    /// 0 or 1, adds a block and report lines. One position can therefore give several blocks, and
    /// the cost is about 512 decodes per input byte.
    /// </summary>
    private static System.Collections.Generic.List<DataBlock> FindDataBlocks(bool skipPageZero, int serialNumber, byte[] data, bool hasHeader, out StringBuilder report)
    {
        byte[] decoded;
        int position;
        DataBlock item;
        byte marker;
        int key;
        string pageText;
        int page;
        byte highByte;
        byte lowByte;
        int lastPage;
        System.Collections.Generic.List<DataBlock> list = new System.Collections.Generic.List<DataBlock>();
        marker = 0;
        if (serialNumber >= 0x1f40)
        {
            marker = 1;
        }
        // -1 selects wildcard mode with 0x63 as the marker value. It overrides the 0 chosen just
        // above and skips SplitSerial, which could not convert a negative serial.
        if (serialNumber == -1)
        {
            marker = 0x63;
        }
        position = 0;
        if (skipPageZero)
        {
            // With skipPageZero the first window starts at 0x400, so page zero itself is never
            // matched.
            position = 0x400;
        }
        int length = data.Length;
        highByte = 0;
        lowByte = 0;
        if (marker != 0x63)
        {
            SplitSerial(serialNumber, out highByte, out lowByte);
        }
        report = new StringBuilder();
        lastPage = -1;
        // The last window starts at length - 6, so the final five bytes never begin a window and
        // data shorter than six bytes gives an empty list.
        while (position < (length - 5))
        {
            byte[] probe = new byte[5];
            Array.Copy(data, position, probe, 0, 5);
            for (key = 0; key < 0x200; key++)
            {
                decoded = null;
                DataProtection.CifrarDescifrarBloqueMemoria(probe, out decoded, key);
                if (((((decoded[0] == 0xee) && (decoded[1] == marker)) && (decoded[3] == highByte)) && (decoded[4] == lowByte)) || (((marker == 0x63) && (decoded[0] == 0xee)) && ((decoded[1] == 0) || (decoded[1] == 1))))
                {
                    page = -1;
                    if (hasHeader)
                    {
                        // The page comes from the key's place relative to the position within a
                        // 0x200 cycle. With no header, key 0x50 found at position 0x430 gives
                        // (0x50 - 0x30) % 0x200 = 0x20, halved to 0x10. hasHeader moves the
                        // position back by 0x40 first.
                        page = ((key - ((position - 0x40) % 0x200)) % 0x200) / 2;
                    }
                    else
                    {
                        page = ((key - (position % 0x200)) % 0x200) / 2;
                    }
                    // pageText is padded to two characters, cut to its last two and parsed back as
                    // hexadecimal for pf(), so the format string must produce hex digits.
                    pageText = page.ToString(StringLookup.GetString(-126150863)).PadLeft(2, '0');
                    pageText = pageText.Substring(pageText.Length - 2, 2);
                    if (marker == 0x63)
                    {
                        // In wildcard mode the serial comes from the decoded bytes, so each match
                        // reports its own serial.
                        highByte = decoded[3];
                        lowByte = decoded[4];
                        int maxRecordNumber = (highByte * 0x100) + lowByte;
                        // A wildcard match gets a report entry only when its decoded serial is in
                        // 4000..12000 and its marker fits the range: 4000..7999 need byte 0,
                        // 8000..11999 need byte 1, and 12000 accepts either. 0x1F40 with marker 0
                        // is skipped. The block is still added below whatever this check decides.
                        if ((maxRecordNumber >= 4000) && (maxRecordNumber <= 12000) && ((maxRecordNumber < 4000) || (maxRecordNumber >= 8000) || (decoded[1] == 0)) && ((maxRecordNumber < 8000) || (maxRecordNumber >= 12000) || (decoded[1] == 1)))
                        {
                            report.AppendLine(StringLookup.GetString(-126150855));
                            report.AppendLine(StringLookup.GetString(-126150910) + pageText);
                            report.AppendLine(StringLookup.GetString(-126150687) + position.ToString(StringLookup.GetString(-126150863)));
                            report.AppendLine(StringLookup.GetString(-126150689) + ((highByte * 0x100) + lowByte).ToString());
                            report.AppendLine(string.Concat(new string[] { StringLookup.GetString(-126150729), decoded[0].ToString(StringLookup.GetString(-126150749)), StringLookup.GetString(-126150839), decoded[1].ToString(StringLookup.GetString(-126150749)), StringLookup.GetString(-126150839), decoded[3].ToString(StringLookup.GetString(-126150749)), StringLookup.GetString(-126150839), decoded[4].ToString(StringLookup.GetString(-126150749)) }));
                            report.AppendLine();
                        }
                    }
                    else
                    {
                        report.AppendLine(StringLookup.GetString(-126150855));
                        report.AppendLine(StringLookup.GetString(-126150910) + pageText);
                        report.AppendLine(StringLookup.GetString(-126150687) + position.ToString(StringLookup.GetString(-126150863)));
                        report.AppendLine();
                    }
                    // ph() gets the whole input array, not a slice, so the block shares the
                    // caller's buffer.
                    item = new DataBlock();
                    item.ov(position);
                    item.pd(-1);
                    item.pf(byte.Parse(pageText, System.Globalization.NumberStyles.HexNumber));
                    item.ph(data);
                    item.ox(false);
                    // ox() is set true only when this match's page differs from the previous
                    // match's page; lastPage starts at -1, so the first match is marked unless its
                    // own page is -1.
                    if (lastPage != page)
                    {
                        item.ox(true);
                    }
                    list.Add(item);
                    lastPage = page;
                }
            }
            position++;
        }
        return list;
    }

    /// <summary>
    /// Plain byte scan with no decoding: records each position holding 0xEE, the marker, any byte,
    /// then the serial's high and low bytes. Serials of 8000 and above use marker 1. The last five
    /// positions are not tested, and a serial outside 0..65535 makes SplitSerial throw.
    /// </summary>
    private static int[] FindMarkerOffsets(byte[] data, int serialNumber)
    {
        int position;
        System.Collections.Generic.List<int> list;
        byte marker;
        byte highByte;
        byte lowByte;
        highByte = 0;
        lowByte = 0;
        SplitSerial(serialNumber, out highByte, out lowByte);
        list = new System.Collections.Generic.List<int>();
        marker = 0;
        if (serialNumber >= 0x1f40)
        {
            marker = 1;
        }
        position = 0;
        while (position < (data.Length - 5))
        {
            if ((((data[position] == 0xee) & (data[position + 1] == marker)) & (data[position + 3] == highByte)) & (data[position + 4] == lowByte))
            {
                list.Add(position);
            }
            position++;
        }
        return list.ToArray();
    }

    /// <summary>
    /// Builds one output file from a copy of page zero with byte 0x146 set to page, followed by
    /// data. When encrypt is true, page zero goes through the page-zero routine and data through
    /// the block routine with key page * 2, the doubled byte the handlers read back. page must be
    /// 0..255 or Convert.ToByte throws.
    /// </summary>
    private static byte[] BuildRecordFile(byte[] pageZero, byte[] data, int page, bool encrypt)
    {
        byte[] encryptedPageZero;
        byte[] buffer = new byte[pageZero.Length];
        Array.Copy(pageZero, buffer, pageZero.Length);
        buffer = SetPageKey(buffer, Convert.ToByte(page));
        if (encrypt)
        {
            encryptedPageZero = null;
            DataProtection.CifrarDescifrarPaginaCeroMemoria(buffer, out encryptedPageZero);
            byte[] encryptedData = null;
            DataProtection.CifrarDescifrarBloqueMemoria(data, out encryptedData, page * 2);
            byte[] encryptedFile = new byte[data.Length + pageZero.Length];
            Array.Copy(encryptedPageZero, encryptedFile, 0x400);
            Array.Copy(encryptedData, 0, encryptedFile, 0x400, encryptedData.Length);
            return encryptedFile;
        }
        byte[] plainFile = new byte[data.Length + pageZero.Length];
        Array.Copy(buffer, plainFile, 0x400);
        Array.Copy(data, 0, plainFile, 0x400, data.Length);
        return plainFile;
    }

    /// <summary>
    /// Splits a serial into big-endian bytes: 8000 gives a low byte of 8000 % 256 = 0x40 and a high
    /// byte of (8000 - 64) / 256 = 0x1F. Values above 65535 or below 0 make Convert.ToByte throw
    /// OverflowException.
    /// </summary>
    private static void SplitSerial(int serialNumber, out byte highByte, out byte lowByte)
    {
        highByte = 0;
        lowByte = 0;
        lowByte = Convert.ToByte((int)(serialNumber % 0x100));
        highByte = Convert.ToByte((int)((serialNumber - (serialNumber % 0x100)) / 0x100));
    }

    /// <summary>
    /// Releases the components container when disposing, then lets the base form release its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places the four group boxes, the path row and the close button, wires each
    /// button's Click handler, and wires the Load event to OnFormLoad. The close button is the
    /// CancelButton, so Escape also closes the form, and the control box is turned off. Both header
    /// check boxes start checked, and each serial box limits typing to five characters.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogRecoveryForm));
        this.repairButton = new Button();
        this.closeButton = new Button();
        this.filePathLabel = new Label();
        this.filePathTextBox = new TextBox();
        this.browseButton = new Button();
        this.openFileDialog = new OpenFileDialog();
        this.annotateButton = new Button();
        this.repairDescriptionLabel = new Label();
        this.repairGroupBox = new GroupBox();
        this.annotateGroupBox = new GroupBox();
        this.annotateAllButton = new Button();
        this.annotateDescriptionLabel = new Label();
        this.annotateSerialTextBox = new TextBox();
        this.annotateSerialLabel = new Label();
        this.splitGroupBox = new GroupBox();
        this.splitDescriptionLabel = new Label();
        this.splitButton = new Button();
        this.splitSerialTextBox = new TextBox();
        this.splitSerialLabel = new Label();
        this.splitHasHeaderCheckBox = new CheckBox();
        this.recoverGroupBox = new GroupBox();
        this.separateButton = new Button();
        this.concatenateButton = new Button();
        this.recoverAllKeysButton = new Button();
        this.recoverDescriptionLabel = new Label();
        this.recoverSerialTextBox = new TextBox();
        this.recoverSerialLabel = new Label();
        this.recoverHasHeaderCheckBox = new CheckBox();
        this.repairGroupBox.SuspendLayout();
        this.annotateGroupBox.SuspendLayout();
        this.splitGroupBox.SuspendLayout();
        this.recoverGroupBox.SuspendLayout();
        base.SuspendLayout();
        this.repairButton.Location = new Point(6, 0x13);
        this.repairButton.Name = StringLookup.GetString(-126150742);
        this.repairButton.Size = new Size(0x5c, 0x17);
        this.repairButton.TabIndex = 3;
        this.repairButton.Text = StringLookup.GetString(-126150781);
        this.repairButton.Click += new EventHandler(this.RepairFile);
        this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Location = new Point(0x210, 0x19b);
        this.closeButton.Name = StringLookup.GetString(-126135154);
        this.closeButton.Size = new Size(0x4b, 0x17);
        this.closeButton.TabIndex = 6;
        this.closeButton.Text = StringLookup.GetString(-126134432);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new EventHandler(this.OnCloseClick);
        this.filePathLabel.AutoSize = true;
        this.filePathLabel.Location = new Point(0x15, 9);
        this.filePathLabel.Name = StringLookup.GetString(-126151052);
        this.filePathLabel.Size = new Size(0x4d, 13);
        this.filePathLabel.TabIndex = 0;
        this.filePathLabel.Text = StringLookup.GetString(-126151068);
        this.filePathTextBox.Location = new Point(0x68, 6);
        this.filePathTextBox.Name = StringLookup.GetString(-126151078);
        this.filePathTextBox.Size = new Size(0x1a2, 20);
        this.filePathTextBox.TabIndex = 1;
        this.browseButton.Location = new Point(0x210, 5);
        this.browseButton.Name = StringLookup.GetString(-126151092);
        this.browseButton.Size = new Size(0x4b, 0x17);
        this.browseButton.TabIndex = 2;
        this.browseButton.Text = StringLookup.GetString(-126151131);
        this.browseButton.UseVisualStyleBackColor = true;
        this.browseButton.Click += new EventHandler(this.OnBrowseClick);
        this.openFileDialog.FileName = StringLookup.GetString(-126133289);
        this.annotateButton.Location = new Point(6, 0x31);
        this.annotateButton.Name = StringLookup.GetString(-126151145);
        this.annotateButton.Size = new Size(0x5c, 0x17);
        this.annotateButton.TabIndex = 5;
        this.annotateButton.Text = StringLookup.GetString(-126151156);
        this.annotateButton.Click += new EventHandler(this.OnAnnotateClick);
        this.repairDescriptionLabel.Location = new Point(0x68, 0x10);
        this.repairDescriptionLabel.Name = StringLookup.GetString(-126150943);
        this.repairDescriptionLabel.Size = new Size(470, 0x30);
        this.repairDescriptionLabel.TabIndex = 4;
        this.repairDescriptionLabel.Text = StringLookup.GetString(-126150958);
        this.repairGroupBox.Controls.Add(this.repairButton);
        this.repairGroupBox.Controls.Add(this.repairDescriptionLabel);
        this.repairGroupBox.Location = new Point(12, 0x20);
        this.repairGroupBox.Name = StringLookup.GetString(-126150359);
        this.repairGroupBox.Size = new Size(0x24f, 0x49);
        this.repairGroupBox.TabIndex = 7;
        this.repairGroupBox.TabStop = false;
        this.repairGroupBox.Text = StringLookup.GetString(-126150369);
        this.annotateGroupBox.Controls.Add(this.annotateAllButton);
        this.annotateGroupBox.Controls.Add(this.annotateDescriptionLabel);
        this.annotateGroupBox.Controls.Add(this.annotateSerialTextBox);
        this.annotateGroupBox.Controls.Add(this.annotateSerialLabel);
        this.annotateGroupBox.Controls.Add(this.annotateButton);
        this.annotateGroupBox.Location = new Point(12, 0x6f);
        this.annotateGroupBox.Name = StringLookup.GetString(-126135247);
        this.annotateGroupBox.Size = new Size(0x24f, 0x4e);
        this.annotateGroupBox.TabIndex = 8;
        this.annotateGroupBox.TabStop = false;
        this.annotateGroupBox.Text = StringLookup.GetString(-126150175);
        this.annotateAllButton.Location = new Point(0x68, 0x31);
        this.annotateAllButton.Name = StringLookup.GetString(-126150201);
        this.annotateAllButton.Size = new Size(0x5c, 0x17);
        this.annotateAllButton.TabIndex = 14;
        this.annotateAllButton.Text = StringLookup.GetString(-126150212);
        this.annotateAllButton.Click += new EventHandler(this.OnAnnotateAllClick);
        this.annotateDescriptionLabel.Location = new Point(0xca, 0x10);
        this.annotateDescriptionLabel.Name = StringLookup.GetString(-126150255);
        this.annotateDescriptionLabel.Size = new Size(0x17f, 0x38);
        this.annotateDescriptionLabel.TabIndex = 13;
        this.annotateDescriptionLabel.Text = resources.GetString(StringLookup.GetString(-126150270));
        this.annotateSerialTextBox.Location = new Point(0x53, 0x14);
        this.annotateSerialTextBox.MaxLength = 5;
        this.annotateSerialTextBox.Name = StringLookup.GetString(-126150534);
        this.annotateSerialTextBox.RightToLeft = RightToLeft.No;
        this.annotateSerialTextBox.Size = new Size(0x35, 20);
        this.annotateSerialTextBox.TabIndex = 12;
        this.annotateSerialTextBox.TextAlign = HorizontalAlignment.Right;
        this.annotateSerialLabel.AutoSize = true;
        this.annotateSerialLabel.Location = new Point(3, 0x17);
        this.annotateSerialLabel.Name = StringLookup.GetString(-126150563);
        this.annotateSerialLabel.Size = new Size(0x4a, 13);
        this.annotateSerialLabel.TabIndex = 11;
        this.annotateSerialLabel.Text = StringLookup.GetString(-126150598);
        this.splitGroupBox.Controls.Add(this.splitDescriptionLabel);
        this.splitGroupBox.Controls.Add(this.splitButton);
        this.splitGroupBox.Controls.Add(this.splitSerialTextBox);
        this.splitGroupBox.Controls.Add(this.splitSerialLabel);
        this.splitGroupBox.Controls.Add(this.splitHasHeaderCheckBox);
        this.splitGroupBox.Location = new Point(12, 0xc3);
        this.splitGroupBox.Name = StringLookup.GetString(-126150639);
        this.splitGroupBox.Size = new Size(0x24f, 100);
        this.splitGroupBox.TabIndex = 9;
        this.splitGroupBox.TabStop = false;
        this.splitGroupBox.Text = StringLookup.GetString(-126150649);
        this.splitDescriptionLabel.Location = new Point(0x94, 0x10);
        this.splitDescriptionLabel.Name = StringLookup.GetString(-126150447);
        this.splitDescriptionLabel.Size = new Size(0x1b5, 0x4e);
        this.splitDescriptionLabel.TabIndex = 0x10;
        this.splitDescriptionLabel.Text = StringLookup.GetString(-126150462);
        this.splitButton.AccessibleDescription = string.Empty;
        this.splitButton.Location = new Point(6, 0x47);
        this.splitButton.Name = StringLookup.GetString(-126149869);
        this.splitButton.Size = new Size(0x5c, 0x17);
        this.splitButton.TabIndex = 15;
        this.splitButton.Text = StringLookup.GetString(-126149880);
        this.splitButton.Click += new EventHandler(this.OnSplitClick);
        this.splitSerialTextBox.Location = new Point(0x53, 0x26);
        this.splitSerialTextBox.MaxLength = 5;
        this.splitSerialTextBox.Name = StringLookup.GetString(-126149635);
        this.splitSerialTextBox.RightToLeft = RightToLeft.No;
        this.splitSerialTextBox.Size = new Size(0x35, 20);
        this.splitSerialTextBox.TabIndex = 14;
        this.splitSerialTextBox.TextAlign = HorizontalAlignment.Right;
        this.splitSerialLabel.AutoSize = true;
        this.splitSerialLabel.Location = new Point(3, 0x29);
        this.splitSerialLabel.Name = StringLookup.GetString(-126149668);
        this.splitSerialLabel.Size = new Size(0x4a, 13);
        this.splitSerialLabel.TabIndex = 13;
        this.splitSerialLabel.Text = StringLookup.GetString(-126150598);
        this.splitHasHeaderCheckBox.AutoSize = true;
        this.splitHasHeaderCheckBox.Checked = true;
        this.splitHasHeaderCheckBox.CheckState = CheckState.Checked;
        this.splitHasHeaderCheckBox.Location = new Point(6, 0x13);
        this.splitHasHeaderCheckBox.Name = StringLookup.GetString(-126149699);
        this.splitHasHeaderCheckBox.Size = new Size(0x3b, 0x11);
        this.splitHasHeaderCheckBox.TabIndex = 0;
        this.splitHasHeaderCheckBox.Text = StringLookup.GetString(-126149735);
        this.splitHasHeaderCheckBox.UseVisualStyleBackColor = true;
        this.recoverGroupBox.Controls.Add(this.separateButton);
        this.recoverGroupBox.Controls.Add(this.concatenateButton);
        this.recoverGroupBox.Controls.Add(this.recoverAllKeysButton);
        this.recoverGroupBox.Controls.Add(this.recoverDescriptionLabel);
        this.recoverGroupBox.Controls.Add(this.recoverSerialTextBox);
        this.recoverGroupBox.Controls.Add(this.recoverSerialLabel);
        this.recoverGroupBox.Controls.Add(this.recoverHasHeaderCheckBox);
        this.recoverGroupBox.Location = new Point(12, 0x12d);
        this.recoverGroupBox.Name = StringLookup.GetString(-126149756);
        this.recoverGroupBox.Size = new Size(0x24f, 100);
        this.recoverGroupBox.TabIndex = 10;
        this.recoverGroupBox.TabStop = false;
        this.recoverGroupBox.Text = StringLookup.GetString(-126150022);
        this.separateButton.AccessibleDescription = string.Empty;
        this.separateButton.Location = new Point(0xca, 0x47);
        this.separateButton.Name = StringLookup.GetString(-126150067);
        this.separateButton.Size = new Size(0x5c, 0x17);
        this.separateButton.TabIndex = 20;
        this.separateButton.Text = StringLookup.GetString(-126150110);
        this.separateButton.Click += new EventHandler(this.OnSeparateClick);
        this.concatenateButton.AccessibleDescription = string.Empty;
        this.concatenateButton.Font = new Font(StringLookup.GetString(-126129477), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.concatenateButton.Location = new Point(0x68, 0x47);
        this.concatenateButton.Name = StringLookup.GetString(-126150121);
        this.concatenateButton.Size = new Size(0x5c, 0x17);
        this.concatenateButton.TabIndex = 0x13;
        this.concatenateButton.Text = StringLookup.GetString(-126150132);
        this.concatenateButton.Click += new EventHandler(this.OnConcatenateClick);
        this.recoverAllKeysButton.AccessibleDescription = string.Empty;
        this.recoverAllKeysButton.Location = new Point(6, 0x47);
        this.recoverAllKeysButton.Name = StringLookup.GetString(-126149919);
        this.recoverAllKeysButton.Size = new Size(0x5c, 0x17);
        this.recoverAllKeysButton.TabIndex = 0x12;
        this.recoverAllKeysButton.Text = StringLookup.GetString(-126149930);
        this.recoverAllKeysButton.Click += new EventHandler(this.OnRecoverAllKeysClick);
        this.recoverDescriptionLabel.Location = new Point(0x94, 0x10);
        this.recoverDescriptionLabel.Name = StringLookup.GetString(-126149941);
        this.recoverDescriptionLabel.Size = new Size(0x1b5, 0x4e);
        this.recoverDescriptionLabel.TabIndex = 0x11;
        this.recoverDescriptionLabel.Text = StringLookup.GetString(-126149956);
        this.recoverSerialTextBox.Location = new Point(0x53, 0x24);
        this.recoverSerialTextBox.MaxLength = 5;
        this.recoverSerialTextBox.Name = StringLookup.GetString(-126149142);
        this.recoverSerialTextBox.RightToLeft = RightToLeft.No;
        this.recoverSerialTextBox.Size = new Size(0x35, 20);
        this.recoverSerialTextBox.TabIndex = 15;
        this.recoverSerialTextBox.TextAlign = HorizontalAlignment.Right;
        this.recoverSerialLabel.AutoSize = true;
        this.recoverSerialLabel.Location = new Point(3, 0x27);
        this.recoverSerialLabel.Name = StringLookup.GetString(-126149171);
        this.recoverSerialLabel.Size = new Size(0x4a, 13);
        this.recoverSerialLabel.TabIndex = 14;
        this.recoverSerialLabel.Text = StringLookup.GetString(-126150598);
        this.recoverHasHeaderCheckBox.AutoSize = true;
        this.recoverHasHeaderCheckBox.Checked = true;
        this.recoverHasHeaderCheckBox.CheckState = CheckState.Checked;
        this.recoverHasHeaderCheckBox.Location = new Point(6, 0x13);
        this.recoverHasHeaderCheckBox.Name = StringLookup.GetString(-126149206);
        this.recoverHasHeaderCheckBox.Size = new Size(0x3b, 0x11);
        this.recoverHasHeaderCheckBox.TabIndex = 1;
        this.recoverHasHeaderCheckBox.Text = StringLookup.GetString(-126149735);
        this.recoverHasHeaderCheckBox.UseVisualStyleBackColor = true;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        base.CancelButton = this.closeButton;
        base.ClientSize = new Size(0x267, 0x1bc);
        this.ControlBox = false;
        base.Controls.Add(this.recoverGroupBox);
        base.Controls.Add(this.splitGroupBox);
        base.Controls.Add(this.annotateGroupBox);
        base.Controls.Add(this.repairGroupBox);
        base.Controls.Add(this.browseButton);
        base.Controls.Add(this.filePathTextBox);
        base.Controls.Add(this.filePathLabel);
        base.Controls.Add(this.closeButton);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.Icon = (System.Drawing.Icon)resources.GetObject(StringLookup.GetString(-126135705));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        this.Name = StringLookup.GetString(-126149242);
        this.Text = StringLookup.GetString(-126149525);
        base.Load += new EventHandler(this.OnFormLoad);
        this.repairGroupBox.ResumeLayout(false);
        this.annotateGroupBox.ResumeLayout(false);
        this.annotateGroupBox.PerformLayout();
        this.splitGroupBox.ResumeLayout(false);
        this.splitGroupBox.PerformLayout();
        this.recoverGroupBox.ResumeLayout(false);
        this.recoverGroupBox.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
