/*
 * Offers four mutually exclusive database actions as radio buttons, with OK and Cancel buttons.
 * After the dialog closes with OK, the caller reads the chosen action from GetSelectedValue. Ok
 * shows a warning and leaves the dialog open until an option is checked. The Load handler replaces
 * the designer placeholder captions with text from ConstantLoader.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ChoiceDialog : Form
{
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanelButton;
    private Button buttonOk;
    private Button buttonCancel;
    private RadioButton radioButtonCreate;
    private RadioButton radioButtonChange;
    private RadioButton radioButtonDelete;
    private RadioButton radioButtonCopy;
    private TableLayoutPanel tableLayoutPanelRadio;
    private Label label;




    public ChoiceDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Maps the checked option to a code: create is 1, change is 2, copy is 4 and delete is 0. It
    /// returns -1 when nothing is checked. The codes are not consecutive, because no option returns
    /// 3.
    /// </summary>
    public int GetSelectedValue()
    {
        if (radioButtonCreate.Checked)
        {
            return 1;
        }
        else if (radioButtonChange.Checked)
        {
            return 2;
        }
        else if (radioButtonCopy.Checked)
        {
            return 4;
        }
        else if (radioButtonDelete.Checked)
        {
            return 0;
        }
        else
        {
            return -1;
        }        
    }


    private void Ok(object sender, EventArgs e)
    {
        // Returning without setting DialogResult keeps the dialog open so the user can still pick
        // an option.
        if (GetSelectedValue() < 0)
        {
            MessageBox.Show(ConstantLoader.M_ChooseOne, "Dialog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        else
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// Escape also ends up here, because buttonCancel is the form's CancelButton.
    /// </summary>
    private void Cancel(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void UpdateLang()
    {
        buttonOk.Text = ConstantLoader.ButOk;
        buttonCancel.Text = ConstantLoader.ButCancel;
        Text = ConstantLoader.M_CB_Name;
        label.Text = ConstantLoader.M_CB_ChooseAction;        
        
        radioButtonCreate.Text = ConstantLoader.M_1_NewDB;
        radioButtonChange.Text = ConstantLoader.M_2_ChangeDB;
        radioButtonCopy.Text = ConstantLoader.M_3_CopyDB;
        radioButtonDelete.Text = ConstantLoader.M_4_DelDB;
    }

    private void FormModifyDatabase_Load(object sender, EventArgs e)
    {
        UpdateLang();
    }






    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoiceDialog));
        tableLayoutPanelButton = new TableLayoutPanel();
        buttonOk = new Button();
        buttonCancel = new Button();
        radioButtonCreate = new RadioButton();
        radioButtonChange = new RadioButton();
        radioButtonCopy = new RadioButton();
        radioButtonDelete = new RadioButton();
        tableLayoutPanelRadio = new TableLayoutPanel();
        label = new Label();
        tableLayoutPanelButton.SuspendLayout();
        tableLayoutPanelRadio.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanelButton
        // 
        tableLayoutPanelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        tableLayoutPanelButton.ColumnCount = 2;
        tableLayoutPanelButton.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanelButton.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanelButton.Controls.Add(buttonOk, 0, 0);
        tableLayoutPanelButton.Controls.Add(buttonCancel, 1, 0);
        tableLayoutPanelButton.Location = new Point(79, 194);
        tableLayoutPanelButton.Name = "tableLayoutPanelButton";
        tableLayoutPanelButton.RowCount = 1;
        tableLayoutPanelButton.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tableLayoutPanelButton.Size = new Size(146, 29);
        tableLayoutPanelButton.TabIndex = 5;
        // 
        // buttonOk
        // 
        buttonOk.Anchor = AnchorStyles.None;
        buttonOk.Location = new Point(3, 3);
        buttonOk.Name = "buttonOk";
        buttonOk.Size = new Size(67, 23);
        buttonOk.TabIndex = 0;
        buttonOk.Text = "OK";
        buttonOk.Click += Ok;
        // 
        // buttonCancel
        // 
        buttonCancel.Anchor = AnchorStyles.None;
        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.Location = new Point(76, 3);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(67, 23);
        buttonCancel.TabIndex = 1;
        buttonCancel.Text = "CANCEL";
        buttonCancel.Click += Cancel;
        // 
        // radioButtonCreate
        // 
        radioButtonCreate.AutoSize = true;
        radioButtonCreate.Dock = DockStyle.Left;
        radioButtonCreate.Location = new Point(3, 3);
        radioButtonCreate.Name = "radioButtonCreate";
        radioButtonCreate.Size = new Size(115, 19);
        radioButtonCreate.TabIndex = 6;
        radioButtonCreate.TabStop = true;
        radioButtonCreate.Text = "radioButtonCreate";
        radioButtonCreate.UseVisualStyleBackColor = true;
        // 
        // radioButtonChange
        // 
        radioButtonChange.AutoSize = true;
        radioButtonChange.Dock = DockStyle.Left;
        radioButtonChange.Location = new Point(3, 28);
        radioButtonChange.Name = "radioButtonChange";
        radioButtonChange.Size = new Size(120, 19);
        radioButtonChange.TabIndex = 7;
        radioButtonChange.TabStop = true;
        radioButtonChange.Text = "radioButtonChange";
        radioButtonChange.UseVisualStyleBackColor = true;
        // 
        // radioButtonCopy
        // 
        radioButtonCopy.AutoSize = true;
        radioButtonCopy.Dock = DockStyle.Left;
        radioButtonCopy.Location = new Point(3, 53);
        radioButtonCopy.Name = "radioButtonCopy";
        radioButtonCopy.Size = new Size(120, 19);
        radioButtonCopy.TabIndex = 8;
        radioButtonCopy.TabStop = true;
        radioButtonCopy.Text = "radioButtonCopy";
        radioButtonCopy.UseVisualStyleBackColor = true;
        // 
        // radioButtonDelete
        // 
        radioButtonDelete.AutoSize = true;
        radioButtonDelete.Dock = DockStyle.Left;
        radioButtonDelete.Location = new Point(3, 78);
        radioButtonDelete.Name = "radioButtonDelete";
        radioButtonDelete.Size = new Size(119, 19);
        radioButtonDelete.TabIndex = 9;
        radioButtonDelete.TabStop = true;
        radioButtonDelete.Text = "radioButtonDelete";
        radioButtonDelete.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanelRadio
        // 
        tableLayoutPanelRadio.ColumnCount = 1;
        tableLayoutPanelRadio.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanelRadio.Controls.Add(radioButtonDelete, 0, 3);
        tableLayoutPanelRadio.Controls.Add(radioButtonChange, 0, 1);
        tableLayoutPanelRadio.Controls.Add(radioButtonCopy, 0, 2);
        tableLayoutPanelRadio.Controls.Add(radioButtonCreate, 0, 0);
        tableLayoutPanelRadio.Location = new Point(46, 68);
        tableLayoutPanelRadio.Name = "tableLayoutPanelRadio";
        tableLayoutPanelRadio.RowCount = 4;
        tableLayoutPanelRadio.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
        tableLayoutPanelRadio.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
        tableLayoutPanelRadio.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
        tableLayoutPanelRadio.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
        tableLayoutPanelRadio.Size = new Size(200, 100);
        tableLayoutPanelRadio.TabIndex = 10;
        // 
        // label
        // 
        label.AutoSize = true;
        label.Location = new Point(41, 30);
        label.Name = "label";
        label.Size = new Size(211, 13);
        label.TabIndex = 11;
        label.Text = "label";
        // 
        // FormModifyDatabase
        // 
        AcceptButton = buttonOk;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = buttonCancel;
        ClientSize = new Size(304, 247);
        ControlBox = false;
        Controls.Add(label);
        Controls.Add(tableLayoutPanelRadio);
        Controls.Add(tableLayoutPanelButton);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FormModifyDatabase";
        Text = "Dialog";
        Load += FormModifyDatabase_Load;
        tableLayoutPanelButton.ResumeLayout(false);
        tableLayoutPanelRadio.ResumeLayout(false);
        tableLayoutPanelRadio.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
