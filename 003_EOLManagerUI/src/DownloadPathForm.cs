/*
 * Lets the user choose a new download folder, shows the current one read-only, and on accept can
 * relocate the existing data before switching the setting. The browse button fills the new-path
 * box. The accept handler checks that the folder exists and asks a yes/no question. On yes, it
 * moves each subfolder when both paths share a root, or copies the whole tree when they don't. The
 * shared GlobalsGeneral.Configuration object is updated and written to its XML file only after the
 * relocation succeeds or is declined.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EOLManagerLibrary;

public sealed class DownloadPathForm : Form {
	private System.ComponentModel.IContainer components;
	private Label label_newDataDir;
	private TextBox PathTextBox;
	private Button btnBrowseButton;
	private TableLayoutPanel tableLayoutPanelBotones;
	private Button btnAceptar;
	private Button btnCancel;
	private FolderBrowserDialog FolderBrowserDialog;
	private TextBox CurrentPathTextBox;
	private Label label_DataDir;

	public DownloadPathForm() {
		InitializeComponent();
	}

	#region Handlers Botones
	private void btnBrowseButton_Click(object sender, EventArgs e) {
		if (FolderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
			// The trailing separator is trimmed so paths have one form, for example "D:\Data\"
			// becomes "D:\Data". A drive root keeps its separator.
			String SelectedPath = FolderBrowserDialog.SelectedPath;
			this.PathTextBox.Text = SelectedPath == Path.GetPathRoot(SelectedPath) ? SelectedPath : SelectedPath.TrimEnd(System.IO.Path.DirectorySeparatorChar);
		}
	}

	/// <summary>
	/// A failed move or copy returns before the setting changes, so the configuration keeps
	/// pointing at the old folder. Subfolders already moved before the failure stay in the new
	/// folder.
	/// </summary>
	private void btnAceptar_Click(object sender, EventArgs e) {
		if (Directory.Exists(this.PathTextBox.Text)) {
			String NewPath = PathTextBox.Text;
			if(MessageBox.Show(ConstantLoader.gwv, ConstantLoader.fyj, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				try {
					// Directory.Move cannot cross volumes, which is why the roots are compared.
					// For example, "C:\Old" to "C:\New" share "C:\" and are moved, while "C:\Old"
					// to "D:\New" goes to CopyDirectory.
					if(Path.GetPathRoot(GlobalsGeneral.Configuration.UserDownloadPath) == Path.GetPathRoot(NewPath)) {
						DirectoryInfo OldDI = new DirectoryInfo(GlobalsGeneral.Configuration.UserDownloadPath);
						// Only subdirectories are moved here; files lying directly in the old
						// folder are not part of this loop.
						foreach(DirectoryInfo DI in OldDI.GetDirectories()) {
							String OldPath = Path.Combine(GlobalsGeneral.Configuration.UserDownloadPath, DI.Name);
							String NewSubDIPath = Path.Combine(NewPath, DI.Name);
							Directory.Move(OldPath, NewSubDIPath);
						}
					} else {
						ModuloUtilesGeneral.CopyDirectory(new DirectoryInfo(GlobalsGeneral.Configuration.UserDownloadPath), new DirectoryInfo(NewPath));
					}
				} catch(Exception Ex) {
					this.Cursor = System.Windows.Forms.Cursors.Default;
					MessageBox.Show(Ex.Message, ConstantLoader.fyj, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			// Reached after either answer, so with No the path switches without moving anything.
			GlobalsGeneral.Configuration.UserDownloadPath = NewPath;
			ModuloUtilesGeneral.SerializeToFileXML(FicherosAsociados.Path_FicheroAppConfiguration, GlobalsGeneral.Configuration);
		} else {
			ModuloUtilesGeneral.NotificarError(ConstantLoader.fzx);
		}
	}

	private void btnCancel_Click(object sender, EventArgs e) {
		this.Close();
	}
	#endregion

	private void DownloadPathForm_Load(object sender, EventArgs e) {
		UpdateLanguage();
		this.CurrentPathTextBox.Text = GlobalsGeneral.Configuration.UserDownloadPath;
	}


	#region Métodos privados
	///<summary>
	///Actualizar los textos del formulario con la versión actualizada
	/// </summary>
	private void UpdateLanguage() {
		this.Text = ConstantLoader.gee;
		label_DataDir.Text = ConstantLoader.gwt;
		label_newDataDir.Text = ConstantLoader.gwu;
		btnBrowseButton.Text = ConstantLoader.gbe;
		btnAceptar.Text = ConstantLoader.fyl;
		btnCancel.Text = ConstantLoader.fym;
	}
	#endregion

	#region Diseño

	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Enter triggers btnAceptar and Escape triggers btnCancel, through the AcceptButton and
	/// CancelButton settings made at the end.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadPathForm));
		this.label_newDataDir = new System.Windows.Forms.Label();
		this.PathTextBox = new System.Windows.Forms.TextBox();
		this.btnBrowseButton = new System.Windows.Forms.Button();
		this.tableLayoutPanelBotones = new System.Windows.Forms.TableLayoutPanel();
		this.btnAceptar = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
		this.CurrentPathTextBox = new System.Windows.Forms.TextBox();
		this.label_DataDir = new System.Windows.Forms.Label();
		this.tableLayoutPanelBotones.SuspendLayout();
		this.SuspendLayout();
		// 
		// label_newDataDir
		// 
		this.label_newDataDir.AutoSize = true;
		this.label_newDataDir.Location = new System.Drawing.Point(17, 107);
		this.label_newDataDir.Name = StringLookup.GetString(-126135465);
		this.label_newDataDir.Size = new System.Drawing.Size(128, 13);
		this.label_newDataDir.TabIndex = 0;
		this.label_newDataDir.Text = StringLookup.GetString(-126135479);
		// 
		// PathTextBox
		// 
		this.PathTextBox.Location = new System.Drawing.Point(20, 135);
		this.PathTextBox.Name = StringLookup.GetString(-126135513);
		this.PathTextBox.Size = new System.Drawing.Size(441, 20);
		this.PathTextBox.TabIndex = 1;
		// 
		// btnBrowseButton
		// 
		this.btnBrowseButton.Location = new System.Drawing.Point(467, 135);
		this.btnBrowseButton.Name = StringLookup.GetString(-126135532);
		this.btnBrowseButton.Size = new System.Drawing.Size(75, 23);
		this.btnBrowseButton.TabIndex = 2;
		this.btnBrowseButton.Text = StringLookup.GetString(-126135543);
		this.btnBrowseButton.UseVisualStyleBackColor = true;
		this.btnBrowseButton.Click += new System.EventHandler(this.btnBrowseButton_Click);
		// 
		// tableLayoutPanelBotones
		// 
		this.tableLayoutPanelBotones.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.tableLayoutPanelBotones.ColumnCount = 2;
		this.tableLayoutPanelBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanelBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanelBotones.Controls.Add(this.btnAceptar, 0, 0);
		this.tableLayoutPanelBotones.Controls.Add(this.btnCancel, 1, 0);
		this.tableLayoutPanelBotones.Location = new System.Drawing.Point(391, 178);
		this.tableLayoutPanelBotones.Name = StringLookup.GetString(-126135308);
		this.tableLayoutPanelBotones.RowCount = 1;
		this.tableLayoutPanelBotones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.tableLayoutPanelBotones.Size = new System.Drawing.Size(146, 29);
		this.tableLayoutPanelBotones.TabIndex = 18;
		// 
		// btnAceptar
		// 
		this.btnAceptar.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.btnAceptar.Location = new System.Drawing.Point(3, 3);
		this.btnAceptar.Name = StringLookup.GetString(-126135316);
		this.btnAceptar.Size = new System.Drawing.Size(67, 23);
		this.btnAceptar.TabIndex = 0;
		this.btnAceptar.Text = StringLookup.GetString(-126135332);
		this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.Location = new System.Drawing.Point(76, 3);
		this.btnCancel.Name = StringLookup.GetString(-126135353);
		this.btnCancel.Size = new System.Drawing.Size(67, 23);
		this.btnCancel.TabIndex = 1;
		this.btnCancel.Text = StringLookup.GetString(-126135365);
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		// 
		// CurrentPathTextBox
		// 
		this.CurrentPathTextBox.Location = new System.Drawing.Point(20, 56);
		this.CurrentPathTextBox.Name = StringLookup.GetString(-126135386);
		this.CurrentPathTextBox.ReadOnly = true;
		this.CurrentPathTextBox.Size = new System.Drawing.Size(441, 20);
		this.CurrentPathTextBox.TabIndex = 20;
		// 
		// label_DataDir
		// 
		this.label_DataDir.AutoSize = true;
		this.label_DataDir.Location = new System.Drawing.Point(17, 28);
		this.label_DataDir.Name = StringLookup.GetString(-126135401);
		this.label_DataDir.Size = new System.Drawing.Size(122, 13);
		this.label_DataDir.TabIndex = 19;
		this.label_DataDir.Text = StringLookup.GetString(-126135415);
		// 
		// DownloadPathForm
		// 
		this.AcceptButton = this.btnAceptar;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new System.Drawing.Size(549, 219);
		this.ControlBox = false;
		this.Controls.Add(this.CurrentPathTextBox);
		this.Controls.Add(this.label_DataDir);
		this.Controls.Add(this.tableLayoutPanelBotones);
		this.Controls.Add(this.btnBrowseButton);
		this.Controls.Add(this.PathTextBox);
		this.Controls.Add(this.label_newDataDir);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-126135705))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringLookup.GetString(-126135722);
		this.Text = StringLookup.GetString(-126135756);
		this.Load += new System.EventHandler(this.DownloadPathForm_Load);
		this.tableLayoutPanelBotones.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	#endregion
}
