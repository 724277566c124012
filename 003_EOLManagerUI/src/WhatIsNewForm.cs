/*
 * Shows the release notes from FicherosAsociados.Path_FicheroWhatIsNew in a read-only rich text
 * box, with a checkbox that suppresses future showings. The checkbox holds the inverse of
 * ShowWhatIsNew: Load sets it from the setting, and Accept writes its negation back before
 * closing. Closing the form by any other means leaves the setting unchanged.
 */
using System;
using System.Windows.Forms;
using EOLManagerLibrary;

public sealed class WhatIsNewForm : Form {
	private System.ComponentModel.IContainer components;
	private TableLayoutPanel tableLayoutPanelPrincipal;
	private TableLayoutPanel tableLayoutPanelInferior;
	private Button btnAccept;
	private CheckBox chkMostrarNuevasFunciones;
	private RichTextBox rchNewFeatures;

	public WhatIsNewForm() {
		InitializeComponent();
	}


    #region Handlers Botones
    /// <summary>
    /// Handler Click para el boton Aceptar
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnAccept_Click(object sender, EventArgs e) {
		GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ShowWhatIsNew = !chkMostrarNuevasFunciones.Checked;
		this.Close();
    }
    #endregion

    #region Handlers Formulario

    /// <summary>
    /// Handler de inicialización del formulario: cambia idioma, carga cadenas de texto, alinea texto
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void WhatIsNewForm_Load(object sender, EventArgs e) {
		chkMostrarNuevasFunciones.Text = ConstantLoader.gdd;
		chkMostrarNuevasFunciones.Checked = !GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ShowWhatIsNew;
        // LoadFile with only a path expects RTF content, so a file in another format makes it
        // throw.
        this.rchNewFeatures.LoadFile(FicherosAsociados.Path_FicheroWhatIsNew);
        this.Text = ConstantLoader.gej;
        // Selecting all applies the 15-unit side indents to every paragraph, added to whatever
        // indent the file already set. Collapsing the selection afterwards leaves no text
        // highlighted.
        this.rchNewFeatures.SelectAll();
		this.rchNewFeatures.SelectionIndent += 15;
        this.rchNewFeatures.SelectionRightIndent += 15;
        this.rchNewFeatures.SelectionLength = 0;
        this.rchNewFeatures.SelectionBackColor = rchNewFeatures.BackColor;
    }

    /// <summary>
    /// Handler de pulsacion de enlace en el texto: abre el enlace
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void rchNewFeatures_LinkClicked(object sender, LinkClickedEventArgs e) {
        // The link text is passed to Process.Start as it is, so the system opens it with its
        // default handler.
        System.Diagnostics.Process.Start(e.LinkText);
    }
    #endregion

    #region Diseño

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhatIsNewForm));
        this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
        this.tableLayoutPanelInferior = new System.Windows.Forms.TableLayoutPanel();
        this.btnAccept = new System.Windows.Forms.Button();
        this.chkMostrarNuevasFunciones = new System.Windows.Forms.CheckBox();
        this.rchNewFeatures = new System.Windows.Forms.RichTextBox();
        this.tableLayoutPanelPrincipal.SuspendLayout();
        this.tableLayoutPanelInferior.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanelPrincipal
        // 
        this.tableLayoutPanelPrincipal.ColumnCount = 1;
        this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelPrincipal.Controls.Add(this.tableLayoutPanelInferior, 0, 1);
        this.tableLayoutPanelPrincipal.Controls.Add(this.rchNewFeatures, 0, 0);
        this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanelPrincipal.Name = StringLookup.GetString(-126133376);
        this.tableLayoutPanelPrincipal.RowCount = 2;
        this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.35737F));
        this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.642633F));
        this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(924, 638);
        this.tableLayoutPanelPrincipal.TabIndex = 0;
        // 
        // tableLayoutPanelInferior
        // 
        this.tableLayoutPanelInferior.ColumnCount = 2;
        this.tableLayoutPanelInferior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelInferior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelInferior.Controls.Add(this.btnAccept, 1, 0);
        this.tableLayoutPanelInferior.Controls.Add(this.chkMostrarNuevasFunciones, 0, 0);
        this.tableLayoutPanelInferior.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanelInferior.Location = new System.Drawing.Point(3, 605);
        this.tableLayoutPanelInferior.Name = StringLookup.GetString(-126133945);
        this.tableLayoutPanelInferior.RowCount = 1;
        this.tableLayoutPanelInferior.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelInferior.Size = new System.Drawing.Size(918, 30);
        this.tableLayoutPanelInferior.TabIndex = 2;
        // 
        // btnAccept
        // 
        this.btnAccept.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnAccept.Location = new System.Drawing.Point(823, 3);
        this.btnAccept.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
        this.btnAccept.Name = StringLookup.GetString(-126135167);
        this.btnAccept.Size = new System.Drawing.Size(75, 24);
        this.btnAccept.TabIndex = 1;
        this.btnAccept.Text = StringLookup.GetString(-126135332);
        this.btnAccept.UseVisualStyleBackColor = true;
        this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
        // 
        // chkMostrarNuevasFunciones
        // 
        this.chkMostrarNuevasFunciones.AutoSize = true;
        this.chkMostrarNuevasFunciones.Dock = System.Windows.Forms.DockStyle.Fill;
        this.chkMostrarNuevasFunciones.Location = new System.Drawing.Point(20, 3);
        this.chkMostrarNuevasFunciones.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
        this.chkMostrarNuevasFunciones.Name = StringLookup.GetString(-126170525);
        this.chkMostrarNuevasFunciones.Size = new System.Drawing.Size(436, 24);
        this.chkMostrarNuevasFunciones.TabIndex = 2;
        this.chkMostrarNuevasFunciones.Text = StringLookup.GetString(-126170533);
        this.chkMostrarNuevasFunciones.UseVisualStyleBackColor = true;
        // 
        // rchNewFeatures
        // 
        this.rchNewFeatures.BackColor = System.Drawing.SystemColors.Window;
        this.rchNewFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rchNewFeatures.Location = new System.Drawing.Point(3, 3);
        this.rchNewFeatures.Name = StringLookup.GetString(-126170564);
        this.rchNewFeatures.ReadOnly = true;
        this.rchNewFeatures.Size = new System.Drawing.Size(918, 596);
        this.rchNewFeatures.TabIndex = 3;
        this.rchNewFeatures.Text = string.Empty;
        this.rchNewFeatures.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rchNewFeatures_LinkClicked);
        // 
        // WhatIsNewForm
        // 
        this.AcceptButton = this.btnAccept;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(924, 638);
        this.Controls.Add(this.tableLayoutPanelPrincipal);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-126135705))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.GetString(-126170607);
        this.Text = StringLookup.GetString(-126216503);
        this.Load += new System.EventHandler(this.WhatIsNewForm_Load);
        this.tableLayoutPanelPrincipal.ResumeLayout(false);
        this.tableLayoutPanelInferior.ResumeLayout(false);
        this.tableLayoutPanelInferior.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}
