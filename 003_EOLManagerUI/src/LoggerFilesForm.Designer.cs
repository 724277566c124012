using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using EOLManagerLibrary;

public sealed partial class LoggerFilesForm : Form
{
    // Required designer variable.
    private IContainer components = null;

    private Label repoPathLabel;

    private TextBox repoPathTextBox;

    private Button browseRepoPathButton;

    private Label seriesLocationLabel;

    private Label loggerLocationLabel;

    private Button chartButton;

    private FolderBrowserDialog folderBrowserDialog;

    private DataGridView seriesFilesGrid;

    private DataGridView loggerFilesGrid;

    private DataGridViewCheckBoxColumn loggerSelectedColumn;

    private DataGridViewTextBoxColumn loggerNameColumn;

    private DataGridViewTextBoxColumn loggerPathColumn;

    private DataGridViewTextBoxColumn loggerFromDateColumn;

    private DataGridViewTextBoxColumn loggerToDateColumn;

    private DataGridViewCheckBoxColumn seriesSelectedColumn;

    private DataGridViewTextBoxColumn seriesNameColumn;

    private DataGridViewTextBoxColumn seriesPathColumn;

    private DataGridViewTextBoxColumn seriesFromDateColumn;

    private DataGridViewTextBoxColumn seriesToDateColumn;

    private CheckBox autoSelectCheckBox;

    // Form reemplaza a Dispose para limpiar la lista de componentes.
    //<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if ((disposing && (components != null)))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    #region Windows Form Designer generated code

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LoggerFilesForm));
        this.repoPathLabel = new Label();
        this.repoPathTextBox = new TextBox();
        this.repoPathTextBox.TextChanged += (sender, e) =>
        {
            LoadFileLists();
        };
        this.browseRepoPathButton = new Button();
        this.browseRepoPathButton.Click += (sender, e) =>
        {
            this.folderBrowserDialog.SelectedPath = this.repoPathTextBox.Text;
            if ((this.folderBrowserDialog.ShowDialog() == DialogResult.OK))
            {
                this.repoPathTextBox.Text = this.folderBrowserDialog.SelectedPath;
                LoadFileLists();
            }
        };
        this.seriesLocationLabel = new Label();
        this.loggerLocationLabel = new Label();
        this.chartButton = new Button();
        this.chartButton.Click += (sender, e) =>
            {
                string loggerFilesArgument;
                int fileCount;
                string seriesFileArgument = string.Empty;
                loggerFilesArgument = string.Empty;
                foreach (LogFileEntry entry in seriesFileEntries)
                {
                    if (entry.Selected)
                    {
                        seriesFileArgument = (StringLookup.GetString(-126212278) + (entry.FullName + StringLookup.GetString(-126212278)));
                        break;
                    }
                }
                fileCount = 0;
                int maxFiles = EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.MaxNumFiles;
                foreach (LogFileEntry entry in loggerFileEntries)
                {
                    if (entry.Selected)
                    {
                        loggerFilesArgument = ((loggerFilesArgument + (StringLookup.GetString(-126212278) + (entry.FullName + StringLookup.GetString(-126212302)))));
                        fileCount = (fileCount + 1);
                        if ((fileCount >= maxFiles))
                        {
                            break;
                        }
                    }
                }
                LaunchChartingApp(StringLookup.GetString(-126194966) + loggerInfo.Logger.ID.ToString() + StringLookup.GetString(-126212291) + seriesFileArgument + StringLookup.GetString(-126135940) + loggerFilesArgument);
            };
        this.folderBrowserDialog = new FolderBrowserDialog();
        this.seriesFilesGrid = new DataGridView();
        this.seriesFilesGrid.CurrentCellDirtyStateChanged += (sender, e) =>
        {
            if (((DataGridView)(sender)).IsCurrentCellDirty)
            {
                ((DataGridView)(sender)).CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        };
        this.seriesSelectedColumn = new DataGridViewCheckBoxColumn();
        this.seriesNameColumn = new DataGridViewTextBoxColumn();
        this.seriesPathColumn = new DataGridViewTextBoxColumn();
        this.seriesFromDateColumn = new DataGridViewTextBoxColumn();
        this.seriesToDateColumn = new DataGridViewTextBoxColumn();
        this.loggerFilesGrid = new DataGridView();
        this.loggerSelectedColumn = new DataGridViewCheckBoxColumn();
        this.loggerNameColumn = new DataGridViewTextBoxColumn();
        this.loggerPathColumn = new DataGridViewTextBoxColumn();
        this.loggerFromDateColumn = new DataGridViewTextBoxColumn();
        this.loggerToDateColumn = new DataGridViewTextBoxColumn();
        this.autoSelectCheckBox = new CheckBox();
        ((ISupportInitialize)(this.seriesFilesGrid)).BeginInit();
        ((ISupportInitialize)(this.loggerFilesGrid)).BeginInit();
        this.SuspendLayout();
        this.repoPathLabel.Location = new Point(11, 30);
        this.repoPathLabel.Name = StringLookup.GetString(-126212336);
        this.repoPathLabel.Size = new Size(91, 21);
        this.repoPathLabel.TabIndex = 0;
        this.repoPathLabel.Text = StringLookup.GetString(-126212345);
        this.repoPathLabel.TextAlign = ContentAlignment.TopRight;
        this.repoPathTextBox.Location = new Point(108, 27);
        this.repoPathTextBox.Name = StringLookup.GetString(-126212106);
        this.repoPathTextBox.Size = new Size(358, 20);
        this.repoPathTextBox.TabIndex = 1;
        this.browseRepoPathButton.Location = new Point(472, 25);
        this.browseRepoPathButton.Name = StringLookup.GetString(-126212113);
        this.browseRepoPathButton.Size = new Size(104, 23);
        this.browseRepoPathButton.TabIndex = 2;
        this.browseRepoPathButton.Text = StringLookup.GetString(-126212149);
        this.browseRepoPathButton.UseVisualStyleBackColor = true;
        this.seriesLocationLabel.AutoSize = true;
        this.seriesLocationLabel.Font = new Font(StringLookup.GetString(-126129477), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
        this.seriesLocationLabel.Location = new Point(10, 63);
        this.seriesLocationLabel.Name = StringLookup.GetString(-126212192);
        this.seriesLocationLabel.Size = new Size(282, 16);
        this.seriesLocationLabel.TabIndex = 5;
        this.seriesLocationLabel.Text = StringLookup.GetString(-126212200);
        this.loggerLocationLabel.AutoSize = true;
        this.loggerLocationLabel.Font = new Font(StringLookup.GetString(-126129477), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
        this.loggerLocationLabel.Location = new Point(585, 63);
        this.loggerLocationLabel.Name = StringLookup.GetString(-126212528);
        this.loggerLocationLabel.Size = new Size(370, 16);
        this.loggerLocationLabel.TabIndex = 6;
        this.loggerLocationLabel.Text = StringLookup.GetString(-126212537);
        this.chartButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.chartButton.Location = new Point(1076, 667);
        this.chartButton.Name = StringLookup.GetString(-126212599);
        this.chartButton.Size = new Size(75, 23);
        this.chartButton.TabIndex = 7;
        this.chartButton.Text = StringLookup.GetString(-126212355);
        this.chartButton.UseVisualStyleBackColor = true;
        this.seriesFilesGrid.AllowUserToAddRows = false;
        this.seriesFilesGrid.AllowUserToDeleteRows = false;
        this.seriesFilesGrid.AllowUserToResizeRows = false;
        this.seriesFilesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.seriesFilesGrid.Columns.AddRange(new DataGridViewColumn[] { this.seriesSelectedColumn, this.seriesNameColumn, this.seriesPathColumn, this.seriesFromDateColumn, this.seriesToDateColumn });
        this.seriesFilesGrid.Location = new Point(13, 82);
        this.seriesFilesGrid.Name = StringLookup.GetString(-126212399);
        this.seriesFilesGrid.RowHeadersVisible = false;
        this.seriesFilesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.seriesFilesGrid.Size = new Size(563, 579);
        this.seriesFilesGrid.TabIndex = 8;
        this.seriesFilesGrid.CellContentClick += SeriesFilesGrid_CellContentClick;
        this.seriesSelectedColumn.DataPropertyName = StringLookup.GetString(-126212402);
        this.seriesSelectedColumn.HeaderText = StringLookup.GetString(-126212417);
        this.seriesSelectedColumn.Name = StringLookup.GetString(-126212242);
        this.seriesSelectedColumn.Resizable = DataGridViewTriState.True;
        this.seriesSelectedColumn.Width = 40;
        this.seriesNameColumn.DataPropertyName = StringLookup.GetString(-126212438);
        this.seriesNameColumn.HeaderText = StringLookup.GetString(-126212438);
        this.seriesNameColumn.Name = StringLookup.GetString(-126212457);
        this.seriesNameColumn.ReadOnly = true;
        this.seriesNameColumn.Width = 368;
        this.seriesPathColumn.DataPropertyName = StringLookup.GetString(-126212465);
        this.seriesPathColumn.HeaderText = StringLookup.GetString(-126211716);
        this.seriesPathColumn.Name = StringLookup.GetString(-126211732);
        this.seriesPathColumn.ReadOnly = true;
        this.seriesPathColumn.Visible = false;
        this.seriesFromDateColumn.DataPropertyName = StringLookup.GetString(-126211768);
        this.seriesFromDateColumn.HeaderText = StringLookup.GetString(-126211768);
        this.seriesFromDateColumn.Name = StringLookup.GetString(-126211787);
        this.seriesFromDateColumn.ReadOnly = true;
        this.seriesFromDateColumn.Width = 67;
        this.seriesToDateColumn.DataPropertyName = StringLookup.GetString(-126211795);
        this.seriesToDateColumn.HeaderText = StringLookup.GetString(-126211795);
        this.seriesToDateColumn.Name = StringLookup.GetString(-126211820);
        this.seriesToDateColumn.ReadOnly = true;
        this.seriesToDateColumn.Width = 67;
        this.loggerFilesGrid.AllowUserToAddRows = false;
        this.loggerFilesGrid.AllowUserToDeleteRows = false;
        this.loggerFilesGrid.AllowUserToResizeRows = false;
        this.loggerFilesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.loggerFilesGrid.Columns.AddRange(new DataGridViewColumn[] { this.loggerSelectedColumn, this.loggerNameColumn, this.loggerPathColumn, this.loggerFromDateColumn, this.loggerToDateColumn });
        this.loggerFilesGrid.Location = new Point(588, 82);
        this.loggerFilesGrid.Name = StringLookup.GetString(-126211830);
        this.loggerFilesGrid.RowHeadersVisible = false;
        this.loggerFilesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.loggerFilesGrid.Size = new Size(563, 579);
        this.loggerFilesGrid.TabIndex = 9;
        this.loggerSelectedColumn.DataPropertyName = StringLookup.GetString(-126212402);
        this.loggerSelectedColumn.HeaderText = StringLookup.GetString(-126212402);
        this.loggerSelectedColumn.Name = StringLookup.GetString(-126211610);
        this.loggerSelectedColumn.Width = 40;
        this.loggerNameColumn.DataPropertyName = StringLookup.GetString(-126212438);
        this.loggerNameColumn.HeaderText = StringLookup.GetString(-126212438);
        this.loggerNameColumn.Name = StringLookup.GetString(-126211647);
        this.loggerNameColumn.ReadOnly = true;
        this.loggerNameColumn.Resizable = DataGridViewTriState.True;
        this.loggerNameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.loggerNameColumn.Width = 368;
        this.loggerPathColumn.DataPropertyName = StringLookup.GetString(-126212465);
        this.loggerPathColumn.HeaderText = StringLookup.GetString(-126212465);
        this.loggerPathColumn.Name = StringLookup.GetString(-126211660);
        this.loggerPathColumn.ReadOnly = true;
        this.loggerPathColumn.Visible = false;
        this.loggerFromDateColumn.DataPropertyName = StringLookup.GetString(-126211768);
        this.loggerFromDateColumn.HeaderText = StringLookup.GetString(-126211768);
        this.loggerFromDateColumn.Name = StringLookup.GetString(-126211665);
        this.loggerFromDateColumn.ReadOnly = true;
        this.loggerFromDateColumn.Width = 67;
        this.loggerToDateColumn.DataPropertyName = StringLookup.GetString(-126211795);
        this.loggerToDateColumn.HeaderText = StringLookup.GetString(-126211795);
        this.loggerToDateColumn.Name = StringLookup.GetString(-126211710);
        this.loggerToDateColumn.ReadOnly = true;
        this.loggerToDateColumn.Width = 67;
        this.autoSelectCheckBox.AutoSize = true;
        this.autoSelectCheckBox.Checked = true;
        this.autoSelectCheckBox.CheckState = CheckState.Checked;
        this.autoSelectCheckBox.Location = new Point(588, 29);
        this.autoSelectCheckBox.Name = StringLookup.GetString(-126211977);
        this.autoSelectCheckBox.Size = new Size(120, 17);
        this.autoSelectCheckBox.TabIndex = 10;
        this.autoSelectCheckBox.Text = StringLookup.GetString(-126212007);
        this.autoSelectCheckBox.UseVisualStyleBackColor = true;
        this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new Size(1163, 702);
        this.Controls.Add(this.autoSelectCheckBox);
        this.Controls.Add(this.loggerFilesGrid);
        this.Controls.Add(this.seriesFilesGrid);
        this.Controls.Add(this.chartButton);
        this.Controls.Add(this.loggerLocationLabel);
        this.Controls.Add(this.seriesLocationLabel);
        this.Controls.Add(this.browseRepoPathButton);
        this.Controls.Add(this.repoPathTextBox);
        this.Controls.Add(this.repoPathLabel);
        this.Icon = ((Icon)(resources.GetObject(StringLookup.GetString(-126135705))));
        this.MaximizeBox = false;
        this.MaximumSize = new Size(1179, 741);
        this.MinimizeBox = false;
        this.MinimumSize = new Size(1179, 741);
        this.Name = StringLookup.GetString(-126212044);
        this.Text = StringLookup.GetString(-126212077);
        this.Load += this.LoadDefaultPath;
        ((ISupportInitialize)(this.seriesFilesGrid)).EndInit();
        ((ISupportInitialize)(this.loggerFilesGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
