using EOLManagerLibrary;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed partial class AngleEditorForm : Form {
    /// <summary>
    /// Unchecking a channel clears its tab's master box with events suppressed.
    /// </summary>
    void InitializeComponent() {
        var resources = new ComponentResourceManager(typeof(AngleEditorForm));

        actionButton = new Button();
        primaryChannel0Box = new TextBox();
        primaryChannel0Slider = new TrackBar();
        tabControl = new TabControl();
        primaryTab = new TabPage();
        primaryPanel08 = new Panel();
        primaryLayout02 = new TableLayoutPanel();
        primaryChannel7Panel = new Panel();
        primaryLayout28 = new TableLayoutPanel();
        primaryPanel27 = new Panel();
        primaryChannel7Check = new CheckBox();
        primaryPanel28 = new Panel();
        primaryLayout29 = new TableLayoutPanel();
        primaryChannel7Slider = new TrackBar();
        primaryChannel7Box = new TextBox();
        primaryPanel29 = new Panel();
        primaryLayout30 = new TableLayoutPanel();
        primaryChannel7Label = new Label();
        primaryChannel6Panel = new Panel();
        primaryLayout10 = new TableLayoutPanel();
        primaryPanel09 = new Panel();
        primaryChannel6Check = new CheckBox();
        primaryPanel10 = new Panel();
        primaryLayout11 = new TableLayoutPanel();
        primaryChannel6Slider = new TrackBar();
        primaryChannel6Box = new TextBox();
        primaryPanel11 = new Panel();
        primaryLayout12 = new TableLayoutPanel();
        primaryChannel6Label = new Label();
        primaryChannel4Panel = new Panel();
        primaryLayout13 = new TableLayoutPanel();
        primaryPanel12 = new Panel();
        primaryChannel4Check = new CheckBox();
        primaryPanel13 = new Panel();
        primaryLayout14 = new TableLayoutPanel();
        primaryChannel4Slider = new TrackBar();
        primaryChannel4Box = new TextBox();
        primaryPanel14 = new Panel();
        primaryLayout15 = new TableLayoutPanel();
        primaryChannel4Label = new Label();
        primaryChannel5Panel = new Panel();
        primaryLayout16 = new TableLayoutPanel();
        primaryPanel15 = new Panel();
        primaryChannel5Check = new CheckBox();
        primaryPanel16 = new Panel();
        primaryLayout17 = new TableLayoutPanel();
        primaryChannel5Slider = new TrackBar();
        primaryChannel5Box = new TextBox();
        primaryPanel17 = new Panel();
        primaryLayout18 = new TableLayoutPanel();
        primaryChannel5Label = new Label();
        primaryChannel3Panel = new Panel();
        primaryLayout19 = new TableLayoutPanel();
        primaryPanel18 = new Panel();
        primaryChannel3Check = new CheckBox();
        primaryPanel19 = new Panel();
        primaryLayout20 = new TableLayoutPanel();
        primaryChannel3Slider = new TrackBar();
        primaryChannel3Box = new TextBox();
        primaryPanel20 = new Panel();
        primaryLayout21 = new TableLayoutPanel();
        primaryChannel3Label = new Label();
        primaryChannel2Panel = new Panel();
        primaryLayout22 = new TableLayoutPanel();
        primaryPanel21 = new Panel();
        primaryChannel2Check = new CheckBox();
        primaryPanel22 = new Panel();
        primaryLayout23 = new TableLayoutPanel();
        primaryChannel2Slider = new TrackBar();
        primaryChannel2Box = new TextBox();
        primaryPanel23 = new Panel();
        primaryLayout24 = new TableLayoutPanel();
        primaryChannel2Label = new Label();
        primaryChannel1Panel = new Panel();
        primaryLayout25 = new TableLayoutPanel();
        primaryPanel24 = new Panel();
        primaryChannel1Check = new CheckBox();
        primaryPanel25 = new Panel();
        primaryLayout26 = new TableLayoutPanel();
        primaryChannel1Slider = new TrackBar();
        primaryChannel1Box = new TextBox();
        primaryPanel26 = new Panel();
        primaryLayout27 = new TableLayoutPanel();
        primaryChannel1Label = new Label();
        primaryPanel04 = new Panel();
        primaryLayout06 = new TableLayoutPanel();
        primaryPanel05 = new Panel();
        primaryLayout07 = new TableLayoutPanel();
        primaryHeaderLabel01 = new Label();
        primaryPanel06 = new Panel();
        primaryLayout08 = new TableLayoutPanel();
        primaryHeaderLabel02 = new Label();
        primaryPanel07 = new Panel();
        primaryLayout09 = new TableLayoutPanel();
        primaryHeaderLabel03 = new Label();
        primaryChannel0Panel = new Panel();
        primaryLayout03 = new TableLayoutPanel();
        primaryPanel02 = new Panel();
        primaryChannel0Check = new CheckBox();
        primaryPanel01 = new Panel();
        primaryLayout04 = new TableLayoutPanel();
        primaryPanel03 = new Panel();
        primaryLayout05 = new TableLayoutPanel();
        primaryChannel0Label = new Label();
        secondaryTab = new TabPage();
        secondaryPanel31 = new Panel();
        secondaryLayout01 = new TableLayoutPanel();
        secondaryChannel7Panel = new Panel();
        secondaryLayout02 = new TableLayoutPanel();
        secondaryPanel01 = new Panel();
        secondaryChannel7Check = new CheckBox();
        secondaryPanel02 = new Panel();
        secondaryLayout03 = new TableLayoutPanel();
        secondaryChannel7Slider = new TrackBar();
        secondaryChannel7Box = new TextBox();
        secondaryPanel03 = new Panel();
        secondaryLayout04 = new TableLayoutPanel();
        secondaryChannel7Label = new Label();
        secondaryChannel6Panel = new Panel();
        secondaryLayout05 = new TableLayoutPanel();
        secondaryPanel04 = new Panel();
        secondaryChannel6Check = new CheckBox();
        secondaryPanel05 = new Panel();
        secondaryLayout06 = new TableLayoutPanel();
        secondaryChannel6Slider = new TrackBar();
        secondaryChannel6Box = new TextBox();
        secondaryPanel06 = new Panel();
        secondaryLayout07 = new TableLayoutPanel();
        secondaryChannel6Label = new Label();
        secondaryChannel4Panel = new Panel();
        secondaryLayout08 = new TableLayoutPanel();
        secondaryPanel07 = new Panel();
        secondaryChannel4Check = new CheckBox();
        secondaryPanel08 = new Panel();
        secondaryLayout09 = new TableLayoutPanel();
        secondaryChannel4Slider = new TrackBar();
        secondaryChannel4Box = new TextBox();
        secondaryPanel09 = new Panel();
        secondaryLayout10 = new TableLayoutPanel();
        secondaryChannel4Label = new Label();
        secondaryChannel5Panel = new Panel();
        secondaryLayout11 = new TableLayoutPanel();
        secondaryPanel10 = new Panel();
        secondaryChannel5Check = new CheckBox();
        secondaryPanel11 = new Panel();
        secondaryLayout12 = new TableLayoutPanel();
        secondaryChannel5Slider = new TrackBar();
        secondaryChannel5Box = new TextBox();
        secondaryPanel12 = new Panel();
        secondaryLayout13 = new TableLayoutPanel();
        secondaryChannel5Label = new Label();
        secondaryChannel3Panel = new Panel();
        secondaryLayout14 = new TableLayoutPanel();
        secondaryPanel13 = new Panel();
        secondaryChannel3Check = new CheckBox();
        secondaryPanel14 = new Panel();
        secondaryLayout15 = new TableLayoutPanel();
        secondaryChannel3Slider = new TrackBar();
        secondaryChannel3Box = new TextBox();
        secondaryPanel15 = new Panel();
        secondaryLayout16 = new TableLayoutPanel();
        secondaryChannel3Label = new Label();
        secondaryChannel2Panel = new Panel();
        secondaryLayout17 = new TableLayoutPanel();
        secondaryPanel16 = new Panel();
        secondaryChannel2Check = new CheckBox();
        secondaryPanel17 = new Panel();
        secondaryLayout18 = new TableLayoutPanel();
        secondaryChannel2Slider = new TrackBar();
        secondaryChannel2Box = new TextBox();
        secondaryPanel18 = new Panel();
        secondaryLayout19 = new TableLayoutPanel();
        secondaryChannel2Label = new Label();
        secondaryChannel1Panel = new Panel();
        secondaryLayout20 = new TableLayoutPanel();
        secondaryPanel19 = new Panel();
        secondaryChannel1Check = new CheckBox();
        secondaryPanel20 = new Panel();
        secondaryLayout21 = new TableLayoutPanel();
        secondaryChannel1Slider = new TrackBar();
        secondaryChannel1Box = new TextBox();
        secondaryPanel21 = new Panel();
        secondaryLayout22 = new TableLayoutPanel();
        secondaryChannel1Label = new Label();
        secondaryPanel22 = new Panel();
        secondaryLayout23 = new TableLayoutPanel();
        secondaryPanel23 = new Panel();
        secondaryLayout24 = new TableLayoutPanel();
        secondaryHeaderLabel01 = new Label();
        secondaryPanel24 = new Panel();
        secondaryLayout25 = new TableLayoutPanel();
        secondaryHeaderLabel02 = new Label();
        secondaryPanel25 = new Panel();
        secondaryLayout26 = new TableLayoutPanel();
        secondaryHeaderLabel03 = new Label();
        secondaryChannel0Panel = new Panel();
        secondaryLayout27 = new TableLayoutPanel();
        secondaryPanel28 = new Panel();
        masterCheckBox = new CheckBox();
        secondaryPanel29 = new Panel();
        secondaryLayout28 = new TableLayoutPanel();
        secondaryChannel0Slider = new TrackBar();
        secondaryChannel0Box = new TextBox();
        secondaryPanel30 = new Panel();
        secondaryLayout29 = new TableLayoutPanel();
        secondaryChannel0Label = new Label();
        primaryLayout01 = new TableLayoutPanel();
        primaryPanel30 = new Panel();
        primaryLayout31 = new TableLayoutPanel();
        primaryPanel31 = new Panel();
        primaryPanel35 = new Panel();
        primaryPanel39 = new Panel();
        primaryPanel43 = new Panel();
        primaryPanel47 = new Panel();
        primaryPanel51 = new Panel();
        primaryPanel55 = new Panel();
        primaryPanel32 = new Panel();
        primaryExtraCheck01 = new CheckBox();
        primaryPanel33 = new Panel();
        primaryExtraSlider01 = new TrackBar();
        primaryExtraBox01 = new TextBox();
        primaryPanel34 = new Panel();
        primaryExtraLabel01 = new Label();
        primaryPanel36 = new Panel();
        primaryExtraCheck02 = new CheckBox();
        primaryPanel37 = new Panel();
        primaryExtraSlider02 = new TrackBar();
        primaryExtraBox02 = new TextBox();
        primaryPanel38 = new Panel();
        primaryExtraLabel02 = new Label();
        primaryPanel40 = new Panel();
        primaryExtraCheck03 = new CheckBox();
        primaryPanel41 = new Panel();
        primaryExtraSlider03 = new TrackBar();
        primaryExtraBox03 = new TextBox();
        primaryPanel42 = new Panel();
        primaryExtraLabel03 = new Label();
        primaryPanel44 = new Panel();
        primaryExtraCheck04 = new CheckBox();
        primaryPanel45 = new Panel();
        primaryExtraSlider04 = new TrackBar();
        primaryExtraBox04 = new TextBox();
        primaryPanel46 = new Panel();
        primaryExtraLabel04 = new Label();
        primaryPanel48 = new Panel();
        primaryExtraCheck05 = new CheckBox();
        primaryPanel49 = new Panel();
        primaryExtraSlider05 = new TrackBar();
        primaryExtraBox05 = new TextBox();
        primaryPanel50 = new Panel();
        primaryExtraLabel05 = new Label();
        primaryPanel52 = new Panel();
        primaryExtraCheck06 = new CheckBox();
        primaryPanel53 = new Panel();
        primaryExtraSlider06 = new TrackBar();
        primaryExtraBox06 = new TextBox();
        primaryPanel54 = new Panel();
        primaryExtraLabel06 = new Label();
        primaryPanel56 = new Panel();
        primaryLayout32 = new TableLayoutPanel();
        primaryExtraLabel07 = new Label();
        primaryPanel57 = new Panel();
        primaryLayout33 = new TableLayoutPanel();
        primaryExtraLabel08 = new Label();
        primaryPanel58 = new Panel();
        primaryExtraLabel09 = new Label();
        primaryPanel59 = new Panel();
        primaryLayout34 = new TableLayoutPanel();
        primaryPanel60 = new Panel();
        primaryExtraCheck07 = new CheckBox();
        primaryPanel61 = new Panel();
        primaryExtraSlider07 = new TrackBar();
        primaryExtraBox07 = new TextBox();
        primaryPanel62 = new Panel();
        primaryLayout35 = new TableLayoutPanel();
        primaryExtraLabel10 = new Label();
        ((ISupportInitialize)primaryChannel0Slider).BeginInit();
        tabControl.SuspendLayout();
        primaryTab.SuspendLayout();
        primaryPanel08.SuspendLayout();
        primaryLayout02.SuspendLayout();
        primaryChannel7Panel.SuspendLayout();
        primaryLayout28.SuspendLayout();
        primaryPanel27.SuspendLayout();
        primaryPanel28.SuspendLayout();
        primaryLayout29.SuspendLayout();
        ((ISupportInitialize)primaryChannel7Slider).BeginInit();
        primaryPanel29.SuspendLayout();
        primaryLayout30.SuspendLayout();
        primaryChannel6Panel.SuspendLayout();
        primaryLayout10.SuspendLayout();
        primaryPanel09.SuspendLayout();
        primaryPanel10.SuspendLayout();
        primaryLayout11.SuspendLayout();
        ((ISupportInitialize)primaryChannel6Slider).BeginInit();
        primaryPanel11.SuspendLayout();
        primaryLayout12.SuspendLayout();
        primaryChannel4Panel.SuspendLayout();
        primaryLayout13.SuspendLayout();
        primaryPanel12.SuspendLayout();
        primaryPanel13.SuspendLayout();
        primaryLayout14.SuspendLayout();
        ((ISupportInitialize)primaryChannel4Slider).BeginInit();
        primaryPanel14.SuspendLayout();
        primaryLayout15.SuspendLayout();
        primaryChannel5Panel.SuspendLayout();
        primaryLayout16.SuspendLayout();
        primaryPanel15.SuspendLayout();
        primaryPanel16.SuspendLayout();
        primaryLayout17.SuspendLayout();
        ((ISupportInitialize)primaryChannel5Slider).BeginInit();
        primaryPanel17.SuspendLayout();
        primaryLayout18.SuspendLayout();
        primaryChannel3Panel.SuspendLayout();
        primaryLayout19.SuspendLayout();
        primaryPanel18.SuspendLayout();
        primaryPanel19.SuspendLayout();
        primaryLayout20.SuspendLayout();
        ((ISupportInitialize)primaryChannel3Slider).BeginInit();
        primaryPanel20.SuspendLayout();
        primaryLayout21.SuspendLayout();
        primaryChannel2Panel.SuspendLayout();
        primaryLayout22.SuspendLayout();
        primaryPanel21.SuspendLayout();
        primaryPanel22.SuspendLayout();
        primaryLayout23.SuspendLayout();
        ((ISupportInitialize)primaryChannel2Slider).BeginInit();
        primaryPanel23.SuspendLayout();
        primaryLayout24.SuspendLayout();
        primaryChannel1Panel.SuspendLayout();
        primaryLayout25.SuspendLayout();
        primaryPanel24.SuspendLayout();
        primaryPanel25.SuspendLayout();
        primaryLayout26.SuspendLayout();
        ((ISupportInitialize)primaryChannel1Slider).BeginInit();
        primaryPanel26.SuspendLayout();
        primaryLayout27.SuspendLayout();
        primaryPanel04.SuspendLayout();
        primaryLayout06.SuspendLayout();
        primaryPanel05.SuspendLayout();
        primaryLayout07.SuspendLayout();
        primaryPanel06.SuspendLayout();
        primaryLayout08.SuspendLayout();
        primaryPanel07.SuspendLayout();
        primaryLayout09.SuspendLayout();
        primaryChannel0Panel.SuspendLayout();
        primaryLayout03.SuspendLayout();
        primaryPanel02.SuspendLayout();
        primaryPanel01.SuspendLayout();
        primaryLayout04.SuspendLayout();
        primaryPanel03.SuspendLayout();
        primaryLayout05.SuspendLayout();
        secondaryTab.SuspendLayout();
        secondaryPanel31.SuspendLayout();
        secondaryLayout01.SuspendLayout();
        secondaryChannel7Panel.SuspendLayout();
        secondaryLayout02.SuspendLayout();
        secondaryPanel01.SuspendLayout();
        secondaryPanel02.SuspendLayout();
        secondaryLayout03.SuspendLayout();
        ((ISupportInitialize)secondaryChannel7Slider).BeginInit();
        secondaryPanel03.SuspendLayout();
        secondaryLayout04.SuspendLayout();
        secondaryChannel6Panel.SuspendLayout();
        secondaryLayout05.SuspendLayout();
        secondaryPanel04.SuspendLayout();
        secondaryPanel05.SuspendLayout();
        secondaryLayout06.SuspendLayout();
        ((ISupportInitialize)secondaryChannel6Slider).BeginInit();
        secondaryPanel06.SuspendLayout();
        secondaryLayout07.SuspendLayout();
        secondaryChannel4Panel.SuspendLayout();
        secondaryLayout08.SuspendLayout();
        secondaryPanel07.SuspendLayout();
        secondaryPanel08.SuspendLayout();
        secondaryLayout09.SuspendLayout();
        ((ISupportInitialize)secondaryChannel4Slider).BeginInit();
        secondaryPanel09.SuspendLayout();
        secondaryLayout10.SuspendLayout();
        secondaryChannel5Panel.SuspendLayout();
        secondaryLayout11.SuspendLayout();
        secondaryPanel10.SuspendLayout();
        secondaryPanel11.SuspendLayout();
        secondaryLayout12.SuspendLayout();
        ((ISupportInitialize)secondaryChannel5Slider).BeginInit();
        secondaryPanel12.SuspendLayout();
        secondaryLayout13.SuspendLayout();
        secondaryChannel3Panel.SuspendLayout();
        secondaryLayout14.SuspendLayout();
        secondaryPanel13.SuspendLayout();
        secondaryPanel14.SuspendLayout();
        secondaryLayout15.SuspendLayout();
        ((ISupportInitialize)secondaryChannel3Slider).BeginInit();
        secondaryPanel15.SuspendLayout();
        secondaryLayout16.SuspendLayout();
        secondaryChannel2Panel.SuspendLayout();
        secondaryLayout17.SuspendLayout();
        secondaryPanel16.SuspendLayout();
        secondaryPanel17.SuspendLayout();
        secondaryLayout18.SuspendLayout();
        ((ISupportInitialize)secondaryChannel2Slider).BeginInit();
        secondaryPanel18.SuspendLayout();
        secondaryLayout19.SuspendLayout();
        secondaryChannel1Panel.SuspendLayout();
        secondaryLayout20.SuspendLayout();
        secondaryPanel19.SuspendLayout();
        secondaryPanel20.SuspendLayout();
        secondaryLayout21.SuspendLayout();
        ((ISupportInitialize)secondaryChannel1Slider).BeginInit();
        secondaryPanel21.SuspendLayout();
        secondaryLayout22.SuspendLayout();
        secondaryPanel22.SuspendLayout();
        secondaryLayout23.SuspendLayout();
        secondaryPanel23.SuspendLayout();
        secondaryLayout24.SuspendLayout();
        secondaryPanel24.SuspendLayout();
        secondaryLayout25.SuspendLayout();
        secondaryPanel25.SuspendLayout();
        secondaryLayout26.SuspendLayout();
        secondaryChannel0Panel.SuspendLayout();
        secondaryLayout27.SuspendLayout();
        secondaryPanel28.SuspendLayout();
        secondaryPanel29.SuspendLayout();
        secondaryLayout28.SuspendLayout();
        ((ISupportInitialize)secondaryChannel0Slider).BeginInit();
        secondaryPanel30.SuspendLayout();
        secondaryLayout29.SuspendLayout();
        primaryLayout01.SuspendLayout();
        primaryLayout31.SuspendLayout();
        primaryPanel32.SuspendLayout();
        ((ISupportInitialize)primaryExtraSlider01).BeginInit();
        primaryPanel36.SuspendLayout();
        ((ISupportInitialize)primaryExtraSlider02).BeginInit();
        primaryPanel40.SuspendLayout();
        ((ISupportInitialize)primaryExtraSlider03).BeginInit();
        primaryPanel44.SuspendLayout();
        ((ISupportInitialize)primaryExtraSlider04).BeginInit();
        primaryPanel48.SuspendLayout();
        ((ISupportInitialize)primaryExtraSlider05).BeginInit();
        primaryPanel52.SuspendLayout();
        ((ISupportInitialize)primaryExtraSlider06).BeginInit();
        primaryPanel56.SuspendLayout();
        primaryLayout32.SuspendLayout();
        primaryPanel57.SuspendLayout();
        primaryLayout33.SuspendLayout();
        primaryLayout34.SuspendLayout();
        primaryPanel60.SuspendLayout();
        ((ISupportInitialize)primaryExtraSlider07).BeginInit();
        SuspendLayout();

        actionButton.Anchor = AnchorStyles.Right;
        actionButton.Location = new Point(273, 367);
        actionButton.Name = StringLookup.GetString(1528187073);
        actionButton.Size = new Size(75, 23);
        actionButton.TabIndex = 0;
        actionButton.Text = StringLookup.GetString(1528187095);
        actionButton.UseVisualStyleBackColor = true;
        actionButton.Click += (sender, e) => Close();

        primaryChannel0Box.Anchor = AnchorStyles.None;
        primaryChannel0Box.Location = new Point(135, 6);
        primaryChannel0Box.MaxLength = 3;
        primaryChannel0Box.Name = StringLookup.GetString(1528197464);
        primaryChannel0Box.Size = new Size(25, 20);
        primaryChannel0Box.TabIndex = 6;
        primaryChannel0Box.TextAlign = HorizontalAlignment.Right;
        primaryChannel0Box.TextChanged += this.CommitPrimaryMasterText;

        primaryChannel0Slider.Dock = DockStyle.Fill;
        primaryChannel0Slider.LargeChange = 15;
        primaryChannel0Slider.Location = new Point(0, 0);
        primaryChannel0Slider.Margin = new Padding(0);
        primaryChannel0Slider.Maximum = 359;
        primaryChannel0Slider.Name = StringLookup.GetString(1528197494);
        primaryChannel0Slider.Size = new Size(132, 33);
        primaryChannel0Slider.SmallChange = 15;
        primaryChannel0Slider.TabIndex = 8;
        primaryChannel0Slider.TickFrequency = 15;
        primaryChannel0Slider.Scroll += (sender, e) => primaryChannel0Box.Text = primaryChannel0Slider.Value.ToString();

        tabControl.Controls.Add(primaryTab);
        tabControl.Controls.Add(secondaryTab);
        tabControl.Dock = DockStyle.Fill;
        tabControl.Location = new Point(0, 0);
        tabControl.Margin = new Padding(0);
        tabControl.Name = StringLookup.GetString(1528197517);
        tabControl.Padding = new Point(0, 0);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new Size(351, 364);
        tabControl.TabIndex = 2;

        primaryTab.Controls.Add(primaryPanel08);
        primaryTab.Location = new Point(4, 22);
        primaryTab.Name = StringLookup.GetString(1528197548);
        primaryTab.Size = new Size(343, 338);
        primaryTab.TabIndex = 0;
        primaryTab.Text = StringLookup.GetString(1528220768);
        primaryTab.UseVisualStyleBackColor = true;

        primaryPanel08.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel08.Controls.Add(primaryLayout02);
        primaryPanel08.Dock = DockStyle.Fill;
        primaryPanel08.Location = new Point(0, 0);
        primaryPanel08.Margin = new Padding(0);
        primaryPanel08.Name = StringLookup.GetString(1528197568);
        primaryPanel08.Size = new Size(343, 338);
        primaryPanel08.TabIndex = 11;

        primaryLayout02.ColumnCount = 1;
        primaryLayout02.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout02.Controls.Add(primaryChannel7Panel, 0, 8);
        primaryLayout02.Controls.Add(primaryChannel6Panel, 0, 6);
        primaryLayout02.Controls.Add(primaryChannel4Panel, 0, 5);
        primaryLayout02.Controls.Add(primaryChannel5Panel, 0, 5);
        primaryLayout02.Controls.Add(primaryChannel3Panel, 0, 4);
        primaryLayout02.Controls.Add(primaryChannel2Panel, 0, 3);
        primaryLayout02.Controls.Add(primaryChannel1Panel, 0, 2);
        primaryLayout02.Controls.Add(primaryPanel04, 0, 0);
        primaryLayout02.Controls.Add(primaryChannel0Panel, 0, 1);
        primaryLayout02.Dock = DockStyle.Fill;
        primaryLayout02.Location = new Point(0, 0);
        primaryLayout02.Name = StringLookup.GetString(1528220936);
        primaryLayout02.RowCount = 9;
        primaryLayout02.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
        primaryLayout02.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        primaryLayout02.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        primaryLayout02.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        primaryLayout02.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        primaryLayout02.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        primaryLayout02.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        primaryLayout02.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        primaryLayout02.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        primaryLayout02.Size = new Size(341, 336);
        primaryLayout02.TabIndex = 10;

        primaryChannel7Panel.BorderStyle = BorderStyle.FixedSingle;
        primaryChannel7Panel.Controls.Add(primaryLayout28);
        primaryChannel7Panel.Dock = DockStyle.Fill;
        primaryChannel7Panel.Enabled = false;
        primaryChannel7Panel.Location = new Point(0, 299);
        primaryChannel7Panel.Margin = new Padding(0);
        primaryChannel7Panel.Name = StringLookup.GetString(1528197586);
        primaryChannel7Panel.Size = new Size(341, 37);
        primaryChannel7Panel.TabIndex = 10;

        primaryLayout28.ColumnCount = 3;
        primaryLayout28.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout28.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        primaryLayout28.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        primaryLayout28.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        primaryLayout28.Controls.Add(primaryPanel27, 2, 0);
        primaryLayout28.Controls.Add(primaryPanel28, 1, 0);
        primaryLayout28.Controls.Add(primaryPanel29, 0, 0);
        primaryLayout28.Dock = DockStyle.Fill;
        primaryLayout28.Location = new Point(0, 0);
        primaryLayout28.Margin = new Padding(0);
        primaryLayout28.Name = StringLookup.GetString(1528228264);
        primaryLayout28.RowCount = 1;
        primaryLayout28.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        primaryLayout28.Size = new Size(339, 35);
        primaryLayout28.TabIndex = 0;

        primaryPanel27.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel27.Controls.Add(primaryChannel7Check);
        primaryPanel27.Dock = DockStyle.Fill;
        primaryPanel27.Location = new Point(256, 0);
        primaryPanel27.Margin = new Padding(0);
        primaryPanel27.Name = StringLookup.GetString(1528197607);
        primaryPanel27.Size = new Size(83, 35);
        primaryPanel27.TabIndex = 13;

        primaryChannel7Check.AutoSize = true;
        primaryChannel7Check.CheckAlign = ContentAlignment.MiddleCenter;
        primaryChannel7Check.Dock = DockStyle.Fill;
        primaryChannel7Check.Location = new Point(0, 0);
        primaryChannel7Check.Name = StringLookup.GetString(1528197617);
        primaryChannel7Check.Size = new Size(81, 33);
        primaryChannel7Check.TabIndex = 9;
        primaryChannel7Check.UseVisualStyleBackColor = true;
        primaryChannel7Check.CheckedChanged += (sender, e) => {
            if (suppressEvents)
                return;

            primaryChannel7Box.Text = StringLookup.GetString(1528218215);
            primaryCheckStates[7] = primaryChannel7Check.Checked;
            if (primaryChannel7Check.Checked)
                controller.ExportPrimaryFlags(primaryChannel7Label.Text, primaryCheckStates);
            else {
                if (primaryChannel0Check.Checked) {
                    suppressEvents = true;
                    primaryChannel0Check.Checked = false;
                    primaryCheckStates[0] = primaryChannel0Check.Checked;
                    suppressEvents = false;
                }
                controller.ExportPrimaryFlags(primaryChannel7Label.Text, primaryCheckStates);
            }
        };

        primaryPanel28.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel28.Controls.Add(primaryLayout29);
        primaryPanel28.Dock = DockStyle.Fill;
        primaryPanel28.Location = new Point(91, 0);
        primaryPanel28.Margin = new Padding(0);
        primaryPanel28.Name = StringLookup.GetString(1528197641);
        primaryPanel28.Size = new Size(165, 35);
        primaryPanel28.TabIndex = 11;

        primaryLayout29.ColumnCount = 2;
        primaryLayout29.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        primaryLayout29.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        primaryLayout29.Controls.Add(primaryChannel7Slider, 0, 0);
        primaryLayout29.Controls.Add(primaryChannel7Box, 1, 0);
        primaryLayout29.Dock = DockStyle.Fill;
        primaryLayout29.Location = new Point(0, 0);
        primaryLayout29.Margin = new Padding(0);
        primaryLayout29.Name = StringLookup.GetString(1528228318);
        primaryLayout29.RowCount = 1;
        primaryLayout29.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout29.Size = new Size(163, 33);
        primaryLayout29.TabIndex = 0;

        primaryChannel7Slider.Dock = DockStyle.Fill;
        primaryChannel7Slider.LargeChange = 15;
        primaryChannel7Slider.Location = new Point(0, 0);
        primaryChannel7Slider.Margin = new Padding(0);
        primaryChannel7Slider.Maximum = 359;
        primaryChannel7Slider.Name = StringLookup.GetString(1528197659);
        primaryChannel7Slider.Size = new Size(132, 33);
        primaryChannel7Slider.SmallChange = 15;
        primaryChannel7Slider.TabIndex = 8;
        primaryChannel7Slider.TickFrequency = 15;
        primaryChannel7Slider.Scroll += this.OnChannel7SliderScroll;

        primaryChannel7Box.Anchor = AnchorStyles.None;
        primaryChannel7Box.Location = new Point(135, 6);
        primaryChannel7Box.MaxLength = 3;
        primaryChannel7Box.Name = StringLookup.GetString(1528197683);
        primaryChannel7Box.Size = new Size(25, 20);
        primaryChannel7Box.TabIndex = 6;
        primaryChannel7Box.TextAlign = HorizontalAlignment.Right;
        primaryChannel7Box.TextChanged += (sender, e) => {
            if (!int.TryParse(primaryChannel7Box.Text, out int value) || value < 0 || value >= 360) {
                primaryChannel7Box.Text = primaryChannel7Slider.Value.ToString();
                return;
            }

            primaryChannel7Slider.Value = value;
            controller.AppendRow(value, primaryChannel7Label.Text);
        };

        primaryPanel29.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel29.Controls.Add(primaryLayout30);
        primaryPanel29.Dock = DockStyle.Fill;
        primaryPanel29.Location = new Point(0, 0);
        primaryPanel29.Margin = new Padding(0);
        primaryPanel29.Name = StringLookup.GetString(1528197706);
        primaryPanel29.Size = new Size(91, 35);
        primaryPanel29.TabIndex = 12;

        primaryLayout30.ColumnCount = 1;
        primaryLayout30.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout30.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout30.Controls.Add(primaryChannel7Label, 0, 0);
        primaryLayout30.Dock = DockStyle.Fill;
        primaryLayout30.Location = new Point(0, 0);
        primaryLayout30.Margin = new Padding(0);
        primaryLayout30.Name = StringLookup.GetString(1528228343);
        primaryLayout30.RowCount = 1;
        primaryLayout30.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout30.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout30.Size = new Size(89, 33);
        primaryLayout30.TabIndex = 0;
        primaryChannel7Label.AutoSize = true;
        primaryChannel7Label.Dock = DockStyle.Fill;
        primaryChannel7Label.Location = new Point(3, 0);
        primaryChannel7Label.Name = StringLookup.GetString(1528197716);
        primaryChannel7Label.Size = new Size(83, 33);
        primaryChannel7Label.TabIndex = 10;
        primaryChannel7Label.Text = StringLookup.GetString(1528197755);
        primaryChannel7Label.TextAlign = ContentAlignment.MiddleCenter;

        primaryChannel6Panel.BorderStyle = BorderStyle.FixedSingle;
        primaryChannel6Panel.Controls.Add(primaryLayout10);
        primaryChannel6Panel.Dock = DockStyle.Fill;
        primaryChannel6Panel.Enabled = false;
        primaryChannel6Panel.Location = new Point(0, 262);
        primaryChannel6Panel.Margin = new Padding(0);
        primaryChannel6Panel.Name = StringLookup.GetString(1528197769);
        primaryChannel6Panel.Size = new Size(341, 37);
        primaryChannel6Panel.TabIndex = 9;

        primaryLayout10.ColumnCount = 3;
        primaryLayout10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        primaryLayout10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        primaryLayout10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        primaryLayout10.Controls.Add(primaryPanel09, 2, 0);
        primaryLayout10.Controls.Add(primaryPanel10, 1, 0);
        primaryLayout10.Controls.Add(primaryPanel11, 0, 0);
        primaryLayout10.Dock = DockStyle.Fill;
        primaryLayout10.Location = new Point(0, 0);
        primaryLayout10.Margin = new Padding(0);
        primaryLayout10.Name = StringLookup.GetString(1528205825);
        primaryLayout10.RowCount = 1;
        primaryLayout10.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        primaryLayout10.Size = new Size(339, 35);
        primaryLayout10.TabIndex = 0;

        primaryPanel09.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel09.Controls.Add(primaryChannel6Check);
        primaryPanel09.Dock = DockStyle.Fill;
        primaryPanel09.Location = new Point(256, 0);
        primaryPanel09.Margin = new Padding(0);
        primaryPanel09.Name = StringLookup.GetString(1528226941);
        primaryPanel09.Size = new Size(83, 35);
        primaryPanel09.TabIndex = 13;

        primaryChannel6Check.AutoSize = true;
        primaryChannel6Check.CheckAlign = ContentAlignment.MiddleCenter;
        primaryChannel6Check.Dock = DockStyle.Fill;
        primaryChannel6Check.Location = new Point(0, 0);
        primaryChannel6Check.Name = StringLookup.GetString(1528197794);
        primaryChannel6Check.Size = new Size(81, 33);
        primaryChannel6Check.TabIndex = 9;
        primaryChannel6Check.UseVisualStyleBackColor = true;
        primaryChannel6Check.CheckedChanged += this.OnChannel6ToggleChanged;

        primaryPanel10.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel10.Controls.Add(primaryLayout11);
        primaryPanel10.Dock = DockStyle.Fill;
        primaryPanel10.Location = new Point(91, 0);
        primaryPanel10.Margin = new Padding(0);
        primaryPanel10.Name = StringLookup.GetString(1528208301);
        primaryPanel10.Size = new Size(165, 35);
        primaryPanel10.TabIndex = 11;

        primaryLayout11.ColumnCount = 2;
        primaryLayout11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        primaryLayout11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        primaryLayout11.Controls.Add(primaryChannel6Slider, 0, 0);
        primaryLayout11.Controls.Add(primaryChannel6Box, 1, 0);
        primaryLayout11.Dock = DockStyle.Fill;
        primaryLayout11.Location = new Point(0, 0);
        primaryLayout11.Margin = new Padding(0);
        primaryLayout11.Name = StringLookup.GetString(1528202747);
        primaryLayout11.RowCount = 1;
        primaryLayout11.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout11.Size = new Size(163, 33);
        primaryLayout11.TabIndex = 0;

        primaryChannel6Slider.Dock = DockStyle.Fill;
        primaryChannel6Slider.LargeChange = 15;
        primaryChannel6Slider.Location = new Point(0, 0);
        primaryChannel6Slider.Margin = new Padding(0);
        primaryChannel6Slider.Maximum = 359;
        primaryChannel6Slider.Name = StringLookup.GetString(1528197818);
        primaryChannel6Slider.Size = new Size(132, 33);
        primaryChannel6Slider.SmallChange = 15;
        primaryChannel6Slider.TabIndex = 8;
        primaryChannel6Slider.TickFrequency = 15;
        primaryChannel6Slider.Scroll += this.OnChannel6SliderScroll;

        primaryChannel6Box.Anchor = AnchorStyles.None;
        primaryChannel6Box.Location = new Point(135, 6);
        primaryChannel6Box.MaxLength = 3;
        primaryChannel6Box.Name = StringLookup.GetString(1528197842);
        primaryChannel6Box.Size = new Size(25, 20);
        primaryChannel6Box.TabIndex = 6;
        primaryChannel6Box.TextAlign = HorizontalAlignment.Right;
        primaryChannel6Box.TextChanged += this.CommitChannel6Text;

        primaryPanel11.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel11.Controls.Add(primaryLayout12);
        primaryPanel11.Dock = DockStyle.Fill;
        primaryPanel11.Location = new Point(0, 0);
        primaryPanel11.Margin = new Padding(0);
        primaryPanel11.Name = StringLookup.GetString(1528226101);
        primaryPanel11.Size = new Size(91, 35);
        primaryPanel11.TabIndex = 12;

        primaryLayout12.ColumnCount = 1;
        primaryLayout12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout12.Controls.Add(primaryChannel6Label, 0, 0);
        primaryLayout12.Dock = DockStyle.Fill;
        primaryLayout12.Location = new Point(0, 0);
        primaryLayout12.Margin = new Padding(0);
        primaryLayout12.Name = StringLookup.GetString(1528204080);
        primaryLayout12.RowCount = 1;
        primaryLayout12.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout12.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout12.Size = new Size(89, 33);
        primaryLayout12.TabIndex = 0;

        primaryChannel6Label.AutoSize = true;
        primaryChannel6Label.Dock = DockStyle.Fill;
        primaryChannel6Label.Location = new Point(3, 0);
        primaryChannel6Label.Name = StringLookup.GetString(1528197861);
        primaryChannel6Label.Size = new Size(83, 33);
        primaryChannel6Label.TabIndex = 10;
        primaryChannel6Label.Text = StringLookup.GetString(1528197896);
        primaryChannel6Label.TextAlign = ContentAlignment.MiddleCenter;

        primaryChannel4Panel.BorderStyle = BorderStyle.FixedSingle;
        primaryChannel4Panel.Controls.Add(primaryLayout13);
        primaryChannel4Panel.Dock = DockStyle.Fill;
        primaryChannel4Panel.Enabled = false;
        primaryChannel4Panel.Location = new Point(0, 188);
        primaryChannel4Panel.Margin = new Padding(0);
        primaryChannel4Panel.Name = StringLookup.GetString(1528197918);
        primaryChannel4Panel.Size = new Size(341, 37);
        primaryChannel4Panel.TabIndex = 8;

        primaryLayout13.ColumnCount = 3;
        primaryLayout13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        primaryLayout13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        primaryLayout13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        primaryLayout13.Controls.Add(primaryPanel12, 2, 0);
        primaryLayout13.Controls.Add(primaryPanel13, 1, 0);
        primaryLayout13.Controls.Add(primaryPanel14, 0, 0);
        primaryLayout13.Dock = DockStyle.Fill;
        primaryLayout13.Location = new Point(0, 0);
        primaryLayout13.Margin = new Padding(0);
        primaryLayout13.Name = StringLookup.GetString(1528204753);
        primaryLayout13.RowCount = 1;
        primaryLayout13.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        primaryLayout13.Size = new Size(339, 35);
        primaryLayout13.TabIndex = 0;

        primaryPanel12.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel12.Controls.Add(primaryChannel4Check);
        primaryPanel12.Dock = DockStyle.Fill;
        primaryPanel12.Location = new Point(256, 0);
        primaryPanel12.Margin = new Padding(0);
        primaryPanel12.Name = StringLookup.GetString(1528204221);
        primaryPanel12.Size = new Size(83, 35);
        primaryPanel12.TabIndex = 13;

        primaryChannel4Check.AutoSize = true;
        primaryChannel4Check.CheckAlign = ContentAlignment.MiddleCenter;
        primaryChannel4Check.Dock = DockStyle.Fill;
        primaryChannel4Check.Location = new Point(0, 0);
        primaryChannel4Check.Name = StringLookup.GetString(1528197939);
        primaryChannel4Check.Size = new Size(81, 33);
        primaryChannel4Check.TabIndex = 9;
        primaryChannel4Check.UseVisualStyleBackColor = true;
        primaryChannel4Check.CheckedChanged += this.OnChannel4ToggleChanged;

        primaryPanel13.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel13.Controls.Add(primaryLayout14);
        primaryPanel13.Dock = DockStyle.Fill;
        primaryPanel13.Location = new Point(91, 0);
        primaryPanel13.Margin = new Padding(0);
        primaryPanel13.Name = StringLookup.GetString(1528189880);
        primaryPanel13.Size = new Size(165, 35);
        primaryPanel13.TabIndex = 11;

        primaryLayout14.ColumnCount = 2;
        primaryLayout14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        primaryLayout14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        primaryLayout14.Controls.Add(primaryChannel4Slider, 0, 0);
        primaryLayout14.Controls.Add(primaryChannel4Box, 1, 0);
        primaryLayout14.Dock = DockStyle.Fill;
        primaryLayout14.Location = new Point(0, 0);
        primaryLayout14.Margin = new Padding(0);
        primaryLayout14.Name = StringLookup.GetString(1528203271);
        primaryLayout14.RowCount = 1;
        primaryLayout14.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout14.Size = new Size(163, 33);
        primaryLayout14.TabIndex = 0;

        primaryChannel4Slider.Dock = DockStyle.Fill;
        primaryChannel4Slider.LargeChange = 15;
        primaryChannel4Slider.Location = new Point(0, 0);
        primaryChannel4Slider.Margin = new Padding(0);
        primaryChannel4Slider.Maximum = 359;
        primaryChannel4Slider.Name = StringLookup.GetString(1528197963);
        primaryChannel4Slider.Size = new Size(132, 33);
        primaryChannel4Slider.SmallChange = 15;
        primaryChannel4Slider.TabIndex = 8;
        primaryChannel4Slider.TickFrequency = 15;
        primaryChannel4Slider.Scroll += this.OnChannel4SliderScroll;

        primaryChannel4Box.Anchor = AnchorStyles.None;
        primaryChannel4Box.Location = new Point(135, 6);
        primaryChannel4Box.MaxLength = 3;
        primaryChannel4Box.Name = StringLookup.GetString(1528197987);
        primaryChannel4Box.Size = new Size(25, 20);
        primaryChannel4Box.TabIndex = 6;
        primaryChannel4Box.TextAlign = HorizontalAlignment.Right;
        primaryChannel4Box.TextChanged += this.CommitChannel4Text;

        primaryPanel14.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel14.Controls.Add(primaryLayout15);
        primaryPanel14.Dock = DockStyle.Fill;
        primaryPanel14.Location = new Point(0, 0);
        primaryPanel14.Margin = new Padding(0);
        primaryPanel14.Name = StringLookup.GetString(1528188018);
        primaryPanel14.Size = new Size(91, 35);
        primaryPanel14.TabIndex = 12;

        primaryLayout15.ColumnCount = 1;
        primaryLayout15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout15.Controls.Add(primaryChannel4Label, 0, 0);
        primaryLayout15.Dock = DockStyle.Fill;
        primaryLayout15.Location = new Point(0, 0);
        primaryLayout15.Margin = new Padding(0);
        primaryLayout15.Name = StringLookup.GetString(1528216812);
        primaryLayout15.RowCount = 1;
        primaryLayout15.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout15.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout15.Size = new Size(89, 33);
        primaryLayout15.TabIndex = 0;

        primaryChannel4Label.AutoSize = true;
        primaryChannel4Label.Dock = DockStyle.Fill;
        primaryChannel4Label.Location = new Point(3, 0);
        primaryChannel4Label.Name = StringLookup.GetString(1528198010);
        primaryChannel4Label.Size = new Size(83, 33);
        primaryChannel4Label.TabIndex = 10;
        primaryChannel4Label.Text = StringLookup.GetString(1528198041);
        primaryChannel4Label.TextAlign = ContentAlignment.MiddleCenter;

        primaryChannel5Panel.BorderStyle = BorderStyle.FixedSingle;
        primaryChannel5Panel.Controls.Add(primaryLayout16);
        primaryChannel5Panel.Dock = DockStyle.Fill;
        primaryChannel5Panel.Enabled = false;
        primaryChannel5Panel.Location = new Point(0, 225);
        primaryChannel5Panel.Margin = new Padding(0);
        primaryChannel5Panel.Name = StringLookup.GetString(1528198063);
        primaryChannel5Panel.Size = new Size(341, 37);
        primaryChannel5Panel.TabIndex = 7;

        primaryLayout16.ColumnCount = 3;
        primaryLayout16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout16.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        primaryLayout16.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        primaryLayout16.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        primaryLayout16.Controls.Add(primaryPanel15, 2, 0);
        primaryLayout16.Controls.Add(primaryPanel16, 1, 0);
        primaryLayout16.Controls.Add(primaryPanel17, 0, 0);
        primaryLayout16.Dock = DockStyle.Fill;
        primaryLayout16.Location = new Point(0, 0);
        primaryLayout16.Margin = new Padding(0);
        primaryLayout16.Name = StringLookup.GetString(1528211469);
        primaryLayout16.RowCount = 1;
        primaryLayout16.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        primaryLayout16.Size = new Size(339, 35);
        primaryLayout16.TabIndex = 0;

        primaryPanel15.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel15.Controls.Add(primaryChannel5Check);
        primaryPanel15.Dock = DockStyle.Fill;
        primaryPanel15.Location = new Point(256, 0);
        primaryPanel15.Margin = new Padding(0);
        primaryPanel15.Name = StringLookup.GetString(1528228417);
        primaryPanel15.Size = new Size(83, 35);
        primaryPanel15.TabIndex = 13;

        primaryChannel5Check.AutoSize = true;
        primaryChannel5Check.CheckAlign = ContentAlignment.MiddleCenter;
        primaryChannel5Check.Dock = DockStyle.Fill;
        primaryChannel5Check.Location = new Point(0, 0);
        primaryChannel5Check.Name = StringLookup.GetString(1528198080);
        primaryChannel5Check.Size = new Size(81, 33);
        primaryChannel5Check.TabIndex = 9;
        primaryChannel5Check.UseVisualStyleBackColor = true;
        primaryChannel5Check.CheckedChanged += (sender, e) => {
            if (suppressEvents)
                return;

            primaryChannel5Box.Text = StringLookup.GetString(1528218215);
            primaryCheckStates[5] = primaryChannel5Check.Checked;
            if (primaryChannel5Check.Checked)
                controller.ExportPrimaryFlags(primaryChannel5Label.Text, primaryCheckStates);
            else {
                if (primaryChannel0Check.Checked) {
                    suppressEvents = true;
                    primaryChannel0Check.Checked = false;
                    primaryCheckStates[0] = primaryChannel0Check.Checked;
                    suppressEvents = false;
                }
                controller.ExportPrimaryFlags(primaryChannel5Label.Text, primaryCheckStates);
            }
        };

        primaryPanel16.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel16.Controls.Add(primaryLayout17);
        primaryPanel16.Dock = DockStyle.Fill;
        primaryPanel16.Location = new Point(91, 0);
        primaryPanel16.Margin = new Padding(0);
        primaryPanel16.Name = StringLookup.GetString(1528192711);
        primaryPanel16.Size = new Size(165, 35);
        primaryPanel16.TabIndex = 11;

        primaryLayout17.ColumnCount = 2;
        primaryLayout17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        primaryLayout17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        primaryLayout17.Controls.Add(primaryChannel5Slider, 0, 0);
        primaryLayout17.Controls.Add(primaryChannel5Box, 1, 0);
        primaryLayout17.Dock = DockStyle.Fill;
        primaryLayout17.Location = new Point(0, 0);
        primaryLayout17.Margin = new Padding(0);
        primaryLayout17.Name = StringLookup.GetString(1528189233);
        primaryLayout17.RowCount = 1;
        primaryLayout17.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout17.Size = new Size(163, 33);
        primaryLayout17.TabIndex = 0;

        primaryChannel5Slider.Dock = DockStyle.Fill;
        primaryChannel5Slider.LargeChange = 15;
        primaryChannel5Slider.Location = new Point(0, 0);
        primaryChannel5Slider.Margin = new Padding(0);
        primaryChannel5Slider.Maximum = 359;
        primaryChannel5Slider.Name = StringLookup.GetString(1528198104);
        primaryChannel5Slider.Size = new Size(132, 33);
        primaryChannel5Slider.SmallChange = 15;
        primaryChannel5Slider.TabIndex = 8;
        primaryChannel5Slider.TickFrequency = 15;
        primaryChannel5Slider.Scroll += this.OnChannel5SliderScroll;

        primaryChannel5Box.Anchor = AnchorStyles.None;
        primaryChannel5Box.Location = new Point(135, 6);
        primaryChannel5Box.MaxLength = 3;
        primaryChannel5Box.Name = StringLookup.GetString(1528198128);
        primaryChannel5Box.Size = new Size(25, 20);
        primaryChannel5Box.TabIndex = 6;
        primaryChannel5Box.TextAlign = HorizontalAlignment.Right;
        primaryChannel5Box.TextChanged += (sender, e) => {
            if (!int.TryParse(primaryChannel5Box.Text, out int value) || value < 0 || value >= 360) {
                primaryChannel5Box.Text = primaryChannel5Slider.Value.ToString();
                return;
            }

            primaryChannel5Slider.Value = value;
            controller.AppendRow(value, primaryChannel5Label.Text);
        };

        primaryPanel17.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel17.Controls.Add(primaryLayout18);
        primaryPanel17.Dock = DockStyle.Fill;
        primaryPanel17.Location = new Point(0, 0);
        primaryPanel17.Margin = new Padding(0);
        primaryPanel17.Name = StringLookup.GetString(1528208089);
        primaryPanel17.Size = new Size(91, 35);
        primaryPanel17.TabIndex = 12;

        primaryLayout18.ColumnCount = 1;
        primaryLayout18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout18.Controls.Add(primaryChannel5Label, 0, 0);
        primaryLayout18.Dock = DockStyle.Fill;
        primaryLayout18.Location = new Point(0, 0);
        primaryLayout18.Margin = new Padding(0);
        primaryLayout18.Name = StringLookup.GetString(1528213768);
        primaryLayout18.RowCount = 1;
        primaryLayout18.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout18.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout18.Size = new Size(89, 33);
        primaryLayout18.TabIndex = 0;

        primaryChannel5Label.AutoSize = true;
        primaryChannel5Label.Dock = DockStyle.Fill;
        primaryChannel5Label.Location = new Point(3, 0);
        primaryChannel5Label.Name = StringLookup.GetString(1528196107);
        primaryChannel5Label.Size = new Size(83, 33);
        primaryChannel5Label.TabIndex = 10;
        primaryChannel5Label.Text = StringLookup.GetString(1528196142);
        primaryChannel5Label.TextAlign = ContentAlignment.MiddleCenter;

        primaryChannel3Panel.BorderStyle = BorderStyle.FixedSingle;
        primaryChannel3Panel.Controls.Add(primaryLayout19);
        primaryChannel3Panel.Dock = DockStyle.Fill;
        primaryChannel3Panel.Enabled = false;
        primaryChannel3Panel.Location = new Point(0, 151);
        primaryChannel3Panel.Margin = new Padding(0);
        primaryChannel3Panel.Name = StringLookup.GetString(1528196156);
        primaryChannel3Panel.Size = new Size(341, 37);
        primaryChannel3Panel.TabIndex = 6;

        primaryLayout19.ColumnCount = 3;
        primaryLayout19.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout19.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        primaryLayout19.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        primaryLayout19.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        primaryLayout19.Controls.Add(primaryPanel18, 2, 0);
        primaryLayout19.Controls.Add(primaryPanel19, 1, 0);
        primaryLayout19.Controls.Add(primaryPanel20, 0, 0);
        primaryLayout19.Dock = DockStyle.Fill;
        primaryLayout19.Location = new Point(0, 0);
        primaryLayout19.Margin = new Padding(0);
        primaryLayout19.Name = StringLookup.GetString(1528204238);
        primaryLayout19.RowCount = 1;
        primaryLayout19.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        primaryLayout19.Size = new Size(339, 35);
        primaryLayout19.TabIndex = 0;

        primaryPanel18.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel18.Controls.Add(primaryChannel3Check);
        primaryPanel18.Dock = DockStyle.Fill;
        primaryPanel18.Location = new Point(256, 0);
        primaryPanel18.Margin = new Padding(0);
        primaryPanel18.Name = StringLookup.GetString(1528207159);
        primaryPanel18.Size = new Size(83, 35);
        primaryPanel18.TabIndex = 13;

        primaryChannel3Check.AutoSize = true;
        primaryChannel3Check.CheckAlign = ContentAlignment.MiddleCenter;
        primaryChannel3Check.Dock = DockStyle.Fill;
        primaryChannel3Check.Location = new Point(0, 0);
        primaryChannel3Check.Name = StringLookup.GetString(1528196177);
        primaryChannel3Check.Size = new Size(81, 33);
        primaryChannel3Check.TabIndex = 9;
        primaryChannel3Check.UseVisualStyleBackColor = true;
        primaryChannel3Check.CheckedChanged += (sender, e) => {
            if (suppressEvents)
                return;

            primaryChannel3Box.Text = StringLookup.GetString(1528218215);
            primaryCheckStates[3] = primaryChannel3Check.Checked;
            if (primaryChannel3Check.Checked)
                controller.ExportPrimaryFlags(primaryChannel3Label.Text, primaryCheckStates);
            else {
                if (primaryChannel0Check.Checked) {
                    suppressEvents = true;
                    primaryChannel0Check.Checked = false;
                    primaryCheckStates[0] = primaryChannel0Check.Checked;
                    suppressEvents = false;
                }
                controller.ExportPrimaryFlags(primaryChannel3Label.Text, primaryCheckStates);
            }
        };

        primaryPanel19.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel19.Controls.Add(primaryLayout20);
        primaryPanel19.Dock = DockStyle.Fill;
        primaryPanel19.Location = new Point(91, 0);
        primaryPanel19.Margin = new Padding(0);
        primaryPanel19.Name = StringLookup.GetString(1528205318);
        primaryPanel19.Size = new Size(165, 35);
        primaryPanel19.TabIndex = 11;

        primaryLayout20.ColumnCount = 2;
        primaryLayout20.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        primaryLayout20.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        primaryLayout20.Controls.Add(primaryChannel3Slider, 0, 0);
        primaryLayout20.Controls.Add(primaryChannel3Box, 1, 0);
        primaryLayout20.Dock = DockStyle.Fill;
        primaryLayout20.Location = new Point(0, 0);
        primaryLayout20.Margin = new Padding(0);
        primaryLayout20.Name = StringLookup.GetString(1528201850);
        primaryLayout20.RowCount = 1;
        primaryLayout20.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout20.Size = new Size(163, 33);
        primaryLayout20.TabIndex = 0;

        primaryChannel3Slider.Dock = DockStyle.Fill;
        primaryChannel3Slider.LargeChange = 15;
        primaryChannel3Slider.Location = new Point(0, 0);
        primaryChannel3Slider.Margin = new Padding(0);
        primaryChannel3Slider.Maximum = 359;
        primaryChannel3Slider.Name = StringLookup.GetString(1528196201);
        primaryChannel3Slider.Size = new Size(132, 33);
        primaryChannel3Slider.SmallChange = 15;
        primaryChannel3Slider.TabIndex = 8;
        primaryChannel3Slider.TickFrequency = 15;
        primaryChannel3Slider.Scroll += (sender, e) => primaryChannel3Box.Text = primaryChannel3Slider.Value.ToString();

        primaryChannel3Box.Anchor = AnchorStyles.None;
        primaryChannel3Box.Location = new Point(135, 6);
        primaryChannel3Box.MaxLength = 3;
        primaryChannel3Box.Name = StringLookup.GetString(1528196225);
        primaryChannel3Box.Size = new Size(25, 20);
        primaryChannel3Box.TabIndex = 6;
        primaryChannel3Box.TextAlign = HorizontalAlignment.Right;
        primaryChannel3Box.TextChanged += this.CommitChannel3Text;

        primaryPanel20.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel20.Controls.Add(primaryLayout21);
        primaryPanel20.Dock = DockStyle.Fill;
        primaryPanel20.Location = new Point(0, 0);
        primaryPanel20.Margin = new Padding(0);
        primaryPanel20.Name = StringLookup.GetString(1528205654);
        primaryPanel20.Size = new Size(91, 35);
        primaryPanel20.TabIndex = 12;

        primaryLayout21.ColumnCount = 1;
        primaryLayout21.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout21.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout21.Controls.Add(primaryChannel3Label, 0, 0);
        primaryLayout21.Dock = DockStyle.Fill;
        primaryLayout21.Location = new Point(0, 0);
        primaryLayout21.Margin = new Padding(0);
        primaryLayout21.Name = StringLookup.GetString(1528228474);
        primaryLayout21.RowCount = 1;
        primaryLayout21.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout21.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout21.Size = new Size(89, 33);
        primaryLayout21.TabIndex = 0;

        primaryChannel3Label.AutoSize = true;
        primaryChannel3Label.Dock = DockStyle.Fill;
        primaryChannel3Label.Location = new Point(3, 0);
        primaryChannel3Label.Name = StringLookup.GetString(1528196248);
        primaryChannel3Label.Size = new Size(83, 33);
        primaryChannel3Label.TabIndex = 10;
        primaryChannel3Label.Text = StringLookup.GetString(1528196287);
        primaryChannel3Label.TextAlign = ContentAlignment.MiddleCenter;

        primaryChannel2Panel.BorderStyle = BorderStyle.FixedSingle;
        primaryChannel2Panel.Controls.Add(primaryLayout22);
        primaryChannel2Panel.Dock = DockStyle.Fill;
        primaryChannel2Panel.Enabled = false;
        primaryChannel2Panel.Location = new Point(0, 114);
        primaryChannel2Panel.Margin = new Padding(0);
        primaryChannel2Panel.Name = StringLookup.GetString(1528196301);
        primaryChannel2Panel.Size = new Size(341, 37);
        primaryChannel2Panel.TabIndex = 5;

        primaryLayout22.ColumnCount = 3;
        primaryLayout22.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout22.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        primaryLayout22.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        primaryLayout22.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        primaryLayout22.Controls.Add(primaryPanel21, 2, 0);
        primaryLayout22.Controls.Add(primaryPanel22, 1, 0);
        primaryLayout22.Controls.Add(primaryPanel23, 0, 0);
        primaryLayout22.Dock = DockStyle.Fill;
        primaryLayout22.Location = new Point(0, 0);
        primaryLayout22.Margin = new Padding(0);
        primaryLayout22.Name = StringLookup.GetString(1528196326);
        primaryLayout22.RowCount = 1;
        primaryLayout22.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        primaryLayout22.Size = new Size(339, 35);
        primaryLayout22.TabIndex = 0;

        primaryPanel21.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel21.Controls.Add(primaryChannel2Check);
        primaryPanel21.Dock = DockStyle.Fill;
        primaryPanel21.Location = new Point(256, 0);
        primaryPanel21.Margin = new Padding(0);
        primaryPanel21.Name = StringLookup.GetString(1528207199);
        primaryPanel21.Size = new Size(83, 35);
        primaryPanel21.TabIndex = 13;

        primaryChannel2Check.AutoSize = true;
        primaryChannel2Check.CheckAlign = ContentAlignment.MiddleCenter;
        primaryChannel2Check.Dock = DockStyle.Fill;
        primaryChannel2Check.Location = new Point(0, 0);
        primaryChannel2Check.Name = StringLookup.GetString(1528196351);
        primaryChannel2Check.Size = new Size(81, 33);
        primaryChannel2Check.TabIndex = 9;
        primaryChannel2Check.UseVisualStyleBackColor = true;
        primaryChannel2Check.CheckedChanged += (sender, e) => {
            if (suppressEvents)
                return;

            primaryChannel2Box.Text = StringLookup.GetString(1528218215);
            primaryCheckStates[2] = primaryChannel2Check.Checked;
            if (primaryChannel2Check.Checked)
                controller.ExportPrimaryFlags(primaryChannel2Label.Text, primaryCheckStates);
            else {
                if (primaryChannel0Check.Checked) {
                    suppressEvents = true;
                    primaryChannel0Check.Checked = false;
                    primaryCheckStates[0] = primaryChannel0Check.Checked;
                    suppressEvents = false;
                }
                controller.ExportPrimaryFlags(primaryChannel2Label.Text, primaryCheckStates);
            }
        };

        primaryPanel22.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel22.Controls.Add(primaryLayout23);
        primaryPanel22.Dock = DockStyle.Fill;
        primaryPanel22.Location = new Point(91, 0);
        primaryPanel22.Margin = new Padding(0);
        primaryPanel22.Name = StringLookup.GetString(1528205427);
        primaryPanel22.Size = new Size(165, 35);
        primaryPanel22.TabIndex = 11;

        primaryLayout23.ColumnCount = 2;
        primaryLayout23.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        primaryLayout23.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        primaryLayout23.Controls.Add(primaryChannel2Slider, 0, 0);
        primaryLayout23.Controls.Add(primaryChannel2Box, 1, 0);
        primaryLayout23.Dock = DockStyle.Fill;
        primaryLayout23.Location = new Point(0, 0);
        primaryLayout23.Margin = new Padding(0);
        primaryLayout23.Name = StringLookup.GetString(1528230023);
        primaryLayout23.RowCount = 1;
        primaryLayout23.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout23.Size = new Size(163, 33);
        primaryLayout23.TabIndex = 0;

        primaryChannel2Slider.Dock = DockStyle.Fill;
        primaryChannel2Slider.LargeChange = 15;
        primaryChannel2Slider.Location = new Point(0, 0);
        primaryChannel2Slider.Margin = new Padding(0);
        primaryChannel2Slider.Maximum = 359;
        primaryChannel2Slider.Name = StringLookup.GetString(1528196375);
        primaryChannel2Slider.Size = new Size(132, 33);
        primaryChannel2Slider.SmallChange = 15;
        primaryChannel2Slider.TabIndex = 8;
        primaryChannel2Slider.TickFrequency = 15;
        primaryChannel2Slider.Scroll += this.OnChannel2SliderScroll;

        primaryChannel2Box.Anchor = AnchorStyles.None;
        primaryChannel2Box.Location = new Point(135, 6);
        primaryChannel2Box.MaxLength = 3;
        primaryChannel2Box.Name = StringLookup.GetString(1528196399);
        primaryChannel2Box.Size = new Size(25, 20);
        primaryChannel2Box.TabIndex = 6;
        primaryChannel2Box.TextAlign = HorizontalAlignment.Right;
        primaryChannel2Box.TextChanged += (sender, e) => {
            if (!int.TryParse(primaryChannel2Box.Text, out int value) || value < 0 || value >= 360) {
                primaryChannel2Box.Text = primaryChannel2Slider.Value.ToString();
                return;
            }

            primaryChannel2Slider.Value = value;
            controller.AppendRow(value, primaryChannel2Label.Text);
        };

        primaryPanel23.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel23.Controls.Add(primaryLayout24);
        primaryPanel23.Dock = DockStyle.Fill;
        primaryPanel23.Location = new Point(0, 0);
        primaryPanel23.Margin = new Padding(0);
        primaryPanel23.Name = StringLookup.GetString(1528206133);
        primaryPanel23.Size = new Size(91, 35);
        primaryPanel23.TabIndex = 12;

        primaryLayout24.ColumnCount = 1;
        primaryLayout24.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout24.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout24.Controls.Add(primaryChannel2Label, 0, 0);
        primaryLayout24.Dock = DockStyle.Fill;
        primaryLayout24.Location = new Point(0, 0);
        primaryLayout24.Margin = new Padding(0);
        primaryLayout24.Name = StringLookup.GetString(1528230461);
        primaryLayout24.RowCount = 1;
        primaryLayout24.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout24.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout24.Size = new Size(89, 33);
        primaryLayout24.TabIndex = 0;

        primaryChannel2Label.AutoSize = true;
        primaryChannel2Label.Dock = DockStyle.Fill;
        primaryChannel2Label.Location = new Point(3, 0);
        primaryChannel2Label.Name = StringLookup.GetString(1528196422);
        primaryChannel2Label.Size = new Size(83, 33);
        primaryChannel2Label.TabIndex = 10;
        primaryChannel2Label.Text = StringLookup.GetString(1528196453);
        primaryChannel2Label.TextAlign = ContentAlignment.MiddleCenter;

        primaryChannel1Panel.BorderStyle = BorderStyle.FixedSingle;
        primaryChannel1Panel.Controls.Add(primaryLayout25);
        primaryChannel1Panel.Dock = DockStyle.Fill;
        primaryChannel1Panel.Enabled = false;
        primaryChannel1Panel.Location = new Point(0, 77);
        primaryChannel1Panel.Margin = new Padding(0);
        primaryChannel1Panel.Name = StringLookup.GetString(1528196475);
        primaryChannel1Panel.Size = new Size(341, 37);
        primaryChannel1Panel.TabIndex = 4;

        primaryLayout25.ColumnCount = 3;
        primaryLayout25.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout25.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        primaryLayout25.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        primaryLayout25.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        primaryLayout25.Controls.Add(primaryPanel24, 2, 0);
        primaryLayout25.Controls.Add(primaryPanel25, 1, 0);
        primaryLayout25.Controls.Add(primaryPanel26, 0, 0);
        primaryLayout25.Dock = DockStyle.Fill;
        primaryLayout25.Location = new Point(0, 0);
        primaryLayout25.Margin = new Padding(0);
        primaryLayout25.Name = StringLookup.GetString(1528216837);
        primaryLayout25.RowCount = 1;
        primaryLayout25.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        primaryLayout25.Size = new Size(339, 35);
        primaryLayout25.TabIndex = 0;

        primaryPanel24.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel24.Controls.Add(primaryChannel1Check);
        primaryPanel24.Dock = DockStyle.Fill;
        primaryPanel24.Location = new Point(256, 0);
        primaryPanel24.Margin = new Padding(0);
        primaryPanel24.Name = StringLookup.GetString(1528188529);
        primaryPanel24.Size = new Size(83, 35);
        primaryPanel24.TabIndex = 13;

        primaryChannel1Check.AutoSize = true;
        primaryChannel1Check.CheckAlign = ContentAlignment.MiddleCenter;
        primaryChannel1Check.Dock = DockStyle.Fill;
        primaryChannel1Check.Location = new Point(0, 0);
        primaryChannel1Check.Name = StringLookup.GetString(1528196492);
        primaryChannel1Check.Size = new Size(81, 33);
        primaryChannel1Check.TabIndex = 9;
        primaryChannel1Check.UseVisualStyleBackColor = true;
        primaryChannel1Check.CheckedChanged += (sender, e) => {
            if (suppressEvents)
                return;

            primaryChannel1Box.Text = StringLookup.GetString(1528218215);
            primaryCheckStates[1] = primaryChannel1Check.Checked;
            if (primaryChannel1Check.Checked)
                controller.ExportPrimaryFlags(primaryChannel1Label.Text, primaryCheckStates);
            else {
                if (primaryChannel0Check.Checked) {
                    suppressEvents = true;
                    primaryChannel0Check.Checked = false;
                    primaryCheckStates[0] = primaryChannel0Check.Checked;
                    suppressEvents = false;
                }
                controller.ExportPrimaryFlags(primaryChannel1Label.Text, primaryCheckStates);
            }
        };

        primaryPanel25.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel25.Controls.Add(primaryLayout26);
        primaryPanel25.Dock = DockStyle.Fill;
        primaryPanel25.Location = new Point(91, 0);
        primaryPanel25.Margin = new Padding(0);
        primaryPanel25.Name = StringLookup.GetString(1528209093);
        primaryPanel25.Size = new Size(165, 35);
        primaryPanel25.TabIndex = 11;

        primaryLayout26.ColumnCount = 2;
        primaryLayout26.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        primaryLayout26.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        primaryLayout26.Controls.Add(primaryChannel1Slider, 0, 0);
        primaryLayout26.Controls.Add(primaryChannel1Box, 1, 0);
        primaryLayout26.Dock = DockStyle.Fill;
        primaryLayout26.Location = new Point(0, 0);
        primaryLayout26.Margin = new Padding(0);
        primaryLayout26.Name = StringLookup.GetString(1528217068);
        primaryLayout26.RowCount = 1;
        primaryLayout26.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout26.Size = new Size(163, 33);
        primaryLayout26.TabIndex = 0;

        primaryChannel1Slider.Dock = DockStyle.Fill;
        primaryChannel1Slider.LargeChange = 15;
        primaryChannel1Slider.Location = new Point(0, 0);
        primaryChannel1Slider.Margin = new Padding(0);
        primaryChannel1Slider.Maximum = 359;
        primaryChannel1Slider.Name = StringLookup.GetString(1528196516);
        primaryChannel1Slider.Size = new Size(132, 33);
        primaryChannel1Slider.SmallChange = 15;
        primaryChannel1Slider.TabIndex = 8;
        primaryChannel1Slider.TickFrequency = 15;
        primaryChannel1Slider.Scroll += this.OnChannel1SliderScroll;

        primaryChannel1Box.Anchor = AnchorStyles.None;
        primaryChannel1Box.Location = new Point(135, 6);
        primaryChannel1Box.MaxLength = 3;
        primaryChannel1Box.Name = StringLookup.GetString(1528196540);
        primaryChannel1Box.Size = new Size(25, 20);
        primaryChannel1Box.TabIndex = 6;
        primaryChannel1Box.TextAlign = HorizontalAlignment.Right;
        primaryChannel1Box.TextChanged += this.CommitChannel1Text;

        primaryPanel26.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel26.Controls.Add(primaryLayout27);
        primaryPanel26.Dock = DockStyle.Fill;
        primaryPanel26.Location = new Point(0, 0);
        primaryPanel26.Margin = new Padding(0);
        primaryPanel26.Name = StringLookup.GetString(1528227793);
        primaryPanel26.Size = new Size(91, 35);
        primaryPanel26.TabIndex = 12;

        primaryLayout27.ColumnCount = 1;
        primaryLayout27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout27.Controls.Add(primaryChannel1Label, 0, 0);
        primaryLayout27.Dock = DockStyle.Fill;
        primaryLayout27.Location = new Point(0, 0);
        primaryLayout27.Margin = new Padding(0);
        primaryLayout27.Name = StringLookup.GetString(1528231830);
        primaryLayout27.RowCount = 1;
        primaryLayout27.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout27.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout27.Size = new Size(89, 33);
        primaryLayout27.TabIndex = 0;

        primaryChannel1Label.AutoSize = true;
        primaryChannel1Label.Dock = DockStyle.Fill;
        primaryChannel1Label.Location = new Point(3, 0);
        primaryChannel1Label.Name = StringLookup.GetString(1528196567);
        primaryChannel1Label.Size = new Size(83, 33);
        primaryChannel1Label.TabIndex = 10;
        primaryChannel1Label.Text = StringLookup.GetString(1528196602);
        primaryChannel1Label.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel04.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel04.Controls.Add(primaryLayout06);
        primaryPanel04.Dock = DockStyle.Fill;
        primaryPanel04.Location = new Point(0, 0);
        primaryPanel04.Margin = new Padding(0);
        primaryPanel04.Name = StringLookup.GetString(1528191347);
        primaryPanel04.Size = new Size(341, 40);
        primaryPanel04.TabIndex = 1;

        primaryLayout06.ColumnCount = 3;
        primaryLayout06.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout06.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        primaryLayout06.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        primaryLayout06.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        primaryLayout06.Controls.Add(primaryPanel05, 2, 0);
        primaryLayout06.Controls.Add(primaryPanel06, 1, 0);
        primaryLayout06.Controls.Add(primaryPanel07, 0, 0);
        primaryLayout06.Dock = DockStyle.Fill;
        primaryLayout06.Location = new Point(0, 0);
        primaryLayout06.Margin = new Padding(0);
        primaryLayout06.Name = StringLookup.GetString(1528226675);
        primaryLayout06.RowCount = 1;
        primaryLayout06.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        primaryLayout06.Size = new Size(339, 38);
        primaryLayout06.TabIndex = 0;

        primaryPanel05.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel05.Controls.Add(primaryLayout07);
        primaryPanel05.Dock = DockStyle.Fill;
        primaryPanel05.Location = new Point(256, 0);
        primaryPanel05.Margin = new Padding(0);
        primaryPanel05.Name = StringLookup.GetString(1528208441);
        primaryPanel05.Size = new Size(83, 38);
        primaryPanel05.TabIndex = 13;

        primaryLayout07.ColumnCount = 1;
        primaryLayout07.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout07.Controls.Add(primaryHeaderLabel01, 0, 0);
        primaryLayout07.Dock = DockStyle.Fill;
        primaryLayout07.Location = new Point(0, 0);
        primaryLayout07.Name = StringLookup.GetString(1528208318);
        primaryLayout07.RowCount = 1;
        primaryLayout07.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout07.Size = new Size(81, 36);
        primaryLayout07.TabIndex = 1;

        primaryHeaderLabel01.AutoSize = true;
        primaryHeaderLabel01.Dock = DockStyle.Fill;
        primaryHeaderLabel01.Location = new Point(3, 0);
        primaryHeaderLabel01.Name = StringLookup.GetString(1528196616);
        primaryHeaderLabel01.Size = new Size(75, 36);
        primaryHeaderLabel01.TabIndex = 0;
        primaryHeaderLabel01.Text = StringLookup.GetString(1528196661);
        primaryHeaderLabel01.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel06.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel06.Controls.Add(primaryLayout08);
        primaryPanel06.Dock = DockStyle.Fill;
        primaryPanel06.Location = new Point(91, 0);
        primaryPanel06.Margin = new Padding(0);
        primaryPanel06.Name = StringLookup.GetString(1528230451);
        primaryPanel06.Size = new Size(165, 38);
        primaryPanel06.TabIndex = 11;

        primaryLayout08.ColumnCount = 1;
        primaryLayout08.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout08.Controls.Add(primaryHeaderLabel02, 0, 0);
        primaryLayout08.Dock = DockStyle.Fill;
        primaryLayout08.Location = new Point(0, 0);
        primaryLayout08.Name = StringLookup.GetString(1528227280);
        primaryLayout08.RowCount = 1;
        primaryLayout08.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout08.Size = new Size(163, 36);
        primaryLayout08.TabIndex = 0;

        primaryHeaderLabel02.AutoSize = true;
        primaryHeaderLabel02.Dock = DockStyle.Fill;
        primaryHeaderLabel02.Location = new Point(3, 0);
        primaryHeaderLabel02.Name = StringLookup.GetString(1528196694);
        primaryHeaderLabel02.Size = new Size(157, 36);
        primaryHeaderLabel02.TabIndex = 1;
        primaryHeaderLabel02.Text = StringLookup.GetString(1528196734);
        primaryHeaderLabel02.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel07.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel07.Controls.Add(primaryLayout09);
        primaryPanel07.Dock = DockStyle.Fill;
        primaryPanel07.Location = new Point(0, 0);
        primaryPanel07.Margin = new Padding(0);
        primaryPanel07.Name = StringLookup.GetString(1528229563);
        primaryPanel07.Size = new Size(91, 38);
        primaryPanel07.TabIndex = 12;

        primaryLayout09.ColumnCount = 1;
        primaryLayout09.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout09.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout09.Controls.Add(primaryHeaderLabel03, 0, 0);
        primaryLayout09.Dock = DockStyle.Fill;
        primaryLayout09.Location = new Point(0, 0);
        primaryLayout09.Margin = new Padding(0);
        primaryLayout09.Name = StringLookup.GetString(1528226118);
        primaryLayout09.RowCount = 1;
        primaryLayout09.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout09.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout09.Size = new Size(89, 36);
        primaryLayout09.TabIndex = 0;

        primaryHeaderLabel03.AutoSize = true;
        primaryHeaderLabel03.Dock = DockStyle.Fill;
        primaryHeaderLabel03.Location = new Point(3, 0);
        primaryHeaderLabel03.Name = StringLookup.GetString(1528196753);
        primaryHeaderLabel03.Size = new Size(83, 36);
        primaryHeaderLabel03.TabIndex = 2;
        primaryHeaderLabel03.Text = StringLookup.GetString(1528196799);
        primaryHeaderLabel03.TextAlign = ContentAlignment.MiddleCenter;

        primaryChannel0Panel.BorderStyle = BorderStyle.FixedSingle;
        primaryChannel0Panel.Controls.Add(primaryLayout03);
        primaryChannel0Panel.Dock = DockStyle.Fill;
        primaryChannel0Panel.Enabled = false;
        primaryChannel0Panel.Location = new Point(0, 40);
        primaryChannel0Panel.Margin = new Padding(0);
        primaryChannel0Panel.Name = StringLookup.GetString(1528196821);
        primaryChannel0Panel.Size = new Size(341, 37);
        primaryChannel0Panel.TabIndex = 0;

        primaryLayout03.ColumnCount = 3;
        primaryLayout03.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout03.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        primaryLayout03.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        primaryLayout03.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        primaryLayout03.Controls.Add(primaryPanel02, 2, 0);
        primaryLayout03.Controls.Add(primaryPanel01, 1, 0);
        primaryLayout03.Controls.Add(primaryPanel03, 0, 0);
        primaryLayout03.Dock = DockStyle.Fill;
        primaryLayout03.Location = new Point(0, 0);
        primaryLayout03.Margin = new Padding(0);
        primaryLayout03.Name = StringLookup.GetString(1528189564);
        primaryLayout03.RowCount = 1;
        primaryLayout03.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        primaryLayout03.Size = new Size(339, 35);
        primaryLayout03.TabIndex = 0;

        primaryPanel02.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel02.Controls.Add(primaryChannel0Check);
        primaryPanel02.Dock = DockStyle.Fill;
        primaryPanel02.Location = new Point(256, 0);
        primaryPanel02.Margin = new Padding(0);
        primaryPanel02.Name = StringLookup.GetString(1528212913);
        primaryPanel02.Size = new Size(83, 35);
        primaryPanel02.TabIndex = 13;

        primaryChannel0Check.AutoSize = true;
        primaryChannel0Check.CheckAlign = ContentAlignment.MiddleCenter;
        primaryChannel0Check.Dock = DockStyle.Fill;
        primaryChannel0Check.Location = new Point(0, 0);
        primaryChannel0Check.Name = StringLookup.GetString(1528196845);
        primaryChannel0Check.Size = new Size(81, 33);
        primaryChannel0Check.TabIndex = 9;
        primaryChannel0Check.UseVisualStyleBackColor = true;
        primaryChannel0Check.CheckedChanged += this.OnPrimaryMasterToggled;

        primaryPanel01.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel01.Controls.Add(primaryLayout04);
        primaryPanel01.Dock = DockStyle.Fill;
        primaryPanel01.Location = new Point(91, 0);
        primaryPanel01.Margin = new Padding(0);
        primaryPanel01.Name = StringLookup.GetString(1528201833);
        primaryPanel01.Size = new Size(165, 35);
        primaryPanel01.TabIndex = 11;

        primaryLayout04.ColumnCount = 2;
        primaryLayout04.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        primaryLayout04.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        primaryLayout04.Controls.Add(primaryChannel0Slider, 0, 0);
        primaryLayout04.Controls.Add(primaryChannel0Box, 1, 0);
        primaryLayout04.Dock = DockStyle.Fill;
        primaryLayout04.Location = new Point(0, 0);
        primaryLayout04.Margin = new Padding(0);
        primaryLayout04.Name = StringLookup.GetString(1528189531);
        primaryLayout04.RowCount = 1;
        primaryLayout04.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout04.Size = new Size(163, 33);
        primaryLayout04.TabIndex = 0;

        primaryPanel03.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel03.Controls.Add(primaryLayout05);
        primaryPanel03.Dock = DockStyle.Fill;
        primaryPanel03.Location = new Point(0, 0);
        primaryPanel03.Margin = new Padding(0);
        primaryPanel03.Name = StringLookup.GetString(1528216187);
        primaryPanel03.Size = new Size(91, 35);
        primaryPanel03.TabIndex = 12;

        primaryLayout05.ColumnCount = 1;
        primaryLayout05.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout05.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout05.Controls.Add(primaryChannel0Label, 0, 0);
        primaryLayout05.Dock = DockStyle.Fill;
        primaryLayout05.Location = new Point(0, 0);
        primaryLayout05.Margin = new Padding(0);
        primaryLayout05.Name = StringLookup.GetString(1528205944);
        primaryLayout05.RowCount = 1;
        primaryLayout05.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout05.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout05.Size = new Size(89, 33);
        primaryLayout05.TabIndex = 0;

        primaryChannel0Label.AutoSize = true;
        primaryChannel0Label.Dock = DockStyle.Fill;
        primaryChannel0Label.Location = new Point(3, 0);
        primaryChannel0Label.Name = StringLookup.GetString(1528196872);
        primaryChannel0Label.Size = new Size(83, 33);
        primaryChannel0Label.TabIndex = 10;
        primaryChannel0Label.Text = StringLookup.GetString(1528196914);
        primaryChannel0Label.TextAlign = ContentAlignment.MiddleCenter;

        secondaryTab.Controls.Add(secondaryPanel31);
        secondaryTab.Location = new Point(4, 22);
        secondaryTab.Name = StringLookup.GetString(1528196935);
        secondaryTab.Size = new Size(343, 338);
        secondaryTab.TabIndex = 1;
        secondaryTab.Text = StringLookup.GetString(1528220786);
        secondaryTab.UseVisualStyleBackColor = true;

        secondaryPanel31.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel31.Controls.Add(secondaryLayout01);
        secondaryPanel31.Dock = DockStyle.Fill;
        secondaryPanel31.Location = new Point(0, 0);
        secondaryPanel31.Name = StringLookup.GetString(1528196955);
        secondaryPanel31.Size = new Size(343, 338);
        secondaryPanel31.TabIndex = 12;

        secondaryLayout01.ColumnCount = 1;
        secondaryLayout01.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        secondaryLayout01.Controls.Add(secondaryChannel7Panel, 0, 8);
        secondaryLayout01.Controls.Add(secondaryChannel6Panel, 0, 6);
        secondaryLayout01.Controls.Add(secondaryChannel4Panel, 0, 5);
        secondaryLayout01.Controls.Add(secondaryChannel5Panel, 0, 5);
        secondaryLayout01.Controls.Add(secondaryChannel3Panel, 0, 4);
        secondaryLayout01.Controls.Add(secondaryChannel2Panel, 0, 3);
        secondaryLayout01.Controls.Add(secondaryChannel1Panel, 0, 2);
        secondaryLayout01.Controls.Add(secondaryPanel22, 0, 0);
        secondaryLayout01.Controls.Add(secondaryChannel0Panel, 0, 1);
        secondaryLayout01.Dock = DockStyle.Fill;
        secondaryLayout01.Location = new Point(0, 0);
        secondaryLayout01.Name = StringLookup.GetString(1528220854);
        secondaryLayout01.RowCount = 9;
        secondaryLayout01.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
        secondaryLayout01.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        secondaryLayout01.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        secondaryLayout01.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        secondaryLayout01.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        secondaryLayout01.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        secondaryLayout01.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        secondaryLayout01.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        secondaryLayout01.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        secondaryLayout01.Size = new Size(341, 336);
        secondaryLayout01.TabIndex = 11;

        secondaryChannel7Panel.BorderStyle = BorderStyle.FixedSingle;
        secondaryChannel7Panel.Controls.Add(secondaryLayout02);
        secondaryChannel7Panel.Dock = DockStyle.Fill;
        secondaryChannel7Panel.Enabled = false;
        secondaryChannel7Panel.Location = new Point(0, 299);
        secondaryChannel7Panel.Margin = new Padding(0);
        secondaryChannel7Panel.Name = StringLookup.GetString(1528196965);
        secondaryChannel7Panel.Size = new Size(341, 37);
        secondaryChannel7Panel.TabIndex = 10;

        secondaryLayout02.ColumnCount = 3;
        secondaryLayout02.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        secondaryLayout02.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        secondaryLayout02.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        secondaryLayout02.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        secondaryLayout02.Controls.Add(secondaryPanel01, 2, 0);
        secondaryLayout02.Controls.Add(secondaryPanel02, 1, 0);
        secondaryLayout02.Controls.Add(secondaryPanel03, 0, 0);
        secondaryLayout02.Dock = DockStyle.Fill;
        secondaryLayout02.Location = new Point(0, 0);
        secondaryLayout02.Margin = new Padding(0);
        secondaryLayout02.Name = StringLookup.GetString(1528213492);
        secondaryLayout02.RowCount = 1;
        secondaryLayout02.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        secondaryLayout02.Size = new Size(339, 35);
        secondaryLayout02.TabIndex = 0;

        secondaryPanel01.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel01.Controls.Add(secondaryChannel7Check);
        secondaryPanel01.Dock = DockStyle.Fill;
        secondaryPanel01.Location = new Point(256, 0);
        secondaryPanel01.Margin = new Padding(0);
        secondaryPanel01.Name = StringLookup.GetString(1528228708);
        secondaryPanel01.Size = new Size(83, 35);
        secondaryPanel01.TabIndex = 13;

        secondaryChannel7Check.AutoSize = true;
        secondaryChannel7Check.CheckAlign = ContentAlignment.MiddleCenter;
        secondaryChannel7Check.Dock = DockStyle.Fill;
        secondaryChannel7Check.Location = new Point(0, 0);
        secondaryChannel7Check.Name = StringLookup.GetString(1528196993);
        secondaryChannel7Check.Size = new Size(81, 33);
        secondaryChannel7Check.TabIndex = 9;
        secondaryChannel7Check.UseVisualStyleBackColor = true;
        secondaryChannel7Check.CheckedChanged += (sender, e) => {
            if (suppressEvents)
                return;

            secondaryChannel7Box.Text = StringLookup.GetString(1528218215);
            flags[7] = secondaryChannel7Check.Checked;
            if (secondaryChannel7Check.Checked)
                controller.ExportFlags(secondaryChannel7Label.Text, flags);
            else {
                if (masterCheckBox.Checked) {
                    suppressEvents = true;
                    masterCheckBox.Checked = false;
                    flags[0] = masterCheckBox.Checked;
                    suppressEvents = false;
                }
                controller.ExportFlags(secondaryChannel7Label.Text, flags);
            }
        };

        secondaryPanel02.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel02.Controls.Add(secondaryLayout03);
        secondaryPanel02.Dock = DockStyle.Fill;
        secondaryPanel02.Location = new Point(91, 0);
        secondaryPanel02.Margin = new Padding(0);
        secondaryPanel02.Name = StringLookup.GetString(1528204740);
        secondaryPanel02.Size = new Size(165, 35);
        secondaryPanel02.TabIndex = 11;

        secondaryLayout03.ColumnCount = 2;
        secondaryLayout03.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        secondaryLayout03.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        secondaryLayout03.Controls.Add(secondaryChannel7Slider, 0, 0);
        secondaryLayout03.Controls.Add(secondaryChannel7Box, 1, 0);
        secondaryLayout03.Dock = DockStyle.Fill;
        secondaryLayout03.Location = new Point(0, 0);
        secondaryLayout03.Margin = new Padding(0);
        secondaryLayout03.Name = StringLookup.GetString(1528190854);
        secondaryLayout03.RowCount = 1;
        secondaryLayout03.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout03.Size = new Size(163, 33);
        secondaryLayout03.TabIndex = 0;

        secondaryChannel7Slider.Dock = DockStyle.Fill;
        secondaryChannel7Slider.LargeChange = 15;
        secondaryChannel7Slider.Location = new Point(0, 0);
        secondaryChannel7Slider.Margin = new Padding(0);
        secondaryChannel7Slider.Maximum = 359;
        secondaryChannel7Slider.Name = StringLookup.GetString(1528197024);
        secondaryChannel7Slider.Size = new Size(132, 33);
        secondaryChannel7Slider.SmallChange = 15;
        secondaryChannel7Slider.TabIndex = 8;
        secondaryChannel7Slider.TickFrequency = 15;
        secondaryChannel7Slider.Scroll += (sender, e) => secondaryChannel7Box.Text = secondaryChannel7Slider.Value.ToString();

        secondaryChannel7Box.Anchor = AnchorStyles.None;
        secondaryChannel7Box.Location = new Point(135, 6);
        secondaryChannel7Box.MaxLength = 3;
        secondaryChannel7Box.Name = StringLookup.GetString(1528197059);
        secondaryChannel7Box.Size = new Size(25, 20);
        secondaryChannel7Box.TabIndex = 6;
        secondaryChannel7Box.TextAlign = HorizontalAlignment.Right;
        secondaryChannel7Box.TextChanged += this.CommitSecondaryChannel7Text;

        secondaryPanel03.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel03.Controls.Add(secondaryLayout04);
        secondaryPanel03.Dock = DockStyle.Fill;
        secondaryPanel03.Location = new Point(0, 0);
        secondaryPanel03.Margin = new Padding(0);
        secondaryPanel03.Name = StringLookup.GetString(1528188366);
        secondaryPanel03.Size = new Size(91, 35);
        secondaryPanel03.TabIndex = 12;

        secondaryLayout04.ColumnCount = 1;
        secondaryLayout04.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout04.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout04.Controls.Add(secondaryChannel7Label, 0, 0);
        secondaryLayout04.Dock = DockStyle.Fill;
        secondaryLayout04.Location = new Point(0, 0);
        secondaryLayout04.Margin = new Padding(0);
        secondaryLayout04.Name = StringLookup.GetString(1528216196);
        secondaryLayout04.RowCount = 1;
        secondaryLayout04.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout04.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout04.Size = new Size(89, 33);
        secondaryLayout04.TabIndex = 0;

        secondaryChannel7Label.AutoSize = true;
        secondaryChannel7Label.Dock = DockStyle.Fill;
        secondaryChannel7Label.Location = new Point(3, 0);
        secondaryChannel7Label.Name = StringLookup.GetString(1528197085);
        secondaryChannel7Label.Size = new Size(83, 33);
        secondaryChannel7Label.TabIndex = 10;
        secondaryChannel7Label.Text = StringLookup.GetString(1528197755);
        secondaryChannel7Label.TextAlign = ContentAlignment.MiddleCenter;

        secondaryChannel6Panel.BorderStyle = BorderStyle.FixedSingle;
        secondaryChannel6Panel.Controls.Add(secondaryLayout05);
        secondaryChannel6Panel.Dock = DockStyle.Fill;
        secondaryChannel6Panel.Enabled = false;
        secondaryChannel6Panel.Location = new Point(0, 262);
        secondaryChannel6Panel.Margin = new Padding(0);
        secondaryChannel6Panel.Name = StringLookup.GetString(1528195083);
        secondaryChannel6Panel.Size = new Size(341, 37);
        secondaryChannel6Panel.TabIndex = 9;

        secondaryLayout05.ColumnCount = 3;
        secondaryLayout05.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        secondaryLayout05.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        secondaryLayout05.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        secondaryLayout05.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        secondaryLayout05.Controls.Add(secondaryPanel04, 2, 0);
        secondaryLayout05.Controls.Add(secondaryPanel05, 1, 0);
        secondaryLayout05.Controls.Add(secondaryPanel06, 0, 0);
        secondaryLayout05.Dock = DockStyle.Fill;
        secondaryLayout05.Location = new Point(0, 0);
        secondaryLayout05.Margin = new Padding(0);
        secondaryLayout05.Name = StringLookup.GetString(1528215023);
        secondaryLayout05.RowCount = 1;
        secondaryLayout05.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        secondaryLayout05.Size = new Size(339, 35);
        secondaryLayout05.TabIndex = 0;

        secondaryPanel04.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel04.Controls.Add(secondaryChannel6Check);
        secondaryPanel04.Dock = DockStyle.Fill;
        secondaryPanel04.Location = new Point(256, 0);
        secondaryPanel04.Margin = new Padding(0);
        secondaryPanel04.Name = StringLookup.GetString(1528206892);
        secondaryPanel04.Size = new Size(83, 35);
        secondaryPanel04.TabIndex = 13;

        secondaryChannel6Check.AutoSize = true;
        secondaryChannel6Check.CheckAlign = ContentAlignment.MiddleCenter;
        secondaryChannel6Check.Dock = DockStyle.Fill;
        secondaryChannel6Check.Location = new Point(0, 0);
        secondaryChannel6Check.Name = StringLookup.GetString(1528195111);
        secondaryChannel6Check.Size = new Size(81, 33);
        secondaryChannel6Check.TabIndex = 9;
        secondaryChannel6Check.UseVisualStyleBackColor = true;
        secondaryChannel6Check.CheckedChanged += this.OnSecondaryChannel6ToggleChanged;

        secondaryPanel05.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel05.Controls.Add(secondaryLayout06);
        secondaryPanel05.Dock = DockStyle.Fill;
        secondaryPanel05.Location = new Point(91, 0);
        secondaryPanel05.Margin = new Padding(0);
        secondaryPanel05.Name = StringLookup.GetString(1528228456);
        secondaryPanel05.Size = new Size(165, 35);
        secondaryPanel05.TabIndex = 11;

        secondaryLayout06.ColumnCount = 2;
        secondaryLayout06.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        secondaryLayout06.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        secondaryLayout06.Controls.Add(secondaryChannel6Slider, 0, 0);
        secondaryLayout06.Controls.Add(secondaryChannel6Box, 1, 0);
        secondaryLayout06.Dock = DockStyle.Fill;
        secondaryLayout06.Location = new Point(0, 0);
        secondaryLayout06.Margin = new Padding(0);
        secondaryLayout06.Name = StringLookup.GetString(1528215146);
        secondaryLayout06.RowCount = 1;
        secondaryLayout06.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout06.Size = new Size(163, 33);
        secondaryLayout06.TabIndex = 0;

        secondaryChannel6Slider.Dock = DockStyle.Fill;
        secondaryChannel6Slider.LargeChange = 15;
        secondaryChannel6Slider.Location = new Point(0, 0);
        secondaryChannel6Slider.Margin = new Padding(0);
        secondaryChannel6Slider.Maximum = 359;
        secondaryChannel6Slider.Name = StringLookup.GetString(1528195142);
        secondaryChannel6Slider.Size = new Size(132, 33);
        secondaryChannel6Slider.SmallChange = 15;
        secondaryChannel6Slider.TabIndex = 8;
        secondaryChannel6Slider.TickFrequency = 15;
        secondaryChannel6Slider.Scroll += (sender, e) => secondaryChannel6Box.Text = secondaryChannel6Slider.Value.ToString();

        secondaryChannel6Box.Anchor = AnchorStyles.None;
        secondaryChannel6Box.Location = new Point(135, 6);
        secondaryChannel6Box.MaxLength = 3;
        secondaryChannel6Box.Name = StringLookup.GetString(1528195169);
        secondaryChannel6Box.Size = new Size(25, 20);
        secondaryChannel6Box.TabIndex = 6;
        secondaryChannel6Box.TextAlign = HorizontalAlignment.Right;
        secondaryChannel6Box.TextChanged += (sender, e) => {
            if (!int.TryParse(secondaryChannel6Box.Text, out int value) || value < 0 || value >= 360) {
                secondaryChannel6Box.Text = secondaryChannel6Slider.Value.ToString();
                return;
            }

            secondaryChannel6Slider.Value = value;
            controller.InsertRow(value, secondaryChannel6Label.Text);
        };

        secondaryPanel06.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel06.Controls.Add(secondaryLayout07);
        secondaryPanel06.Dock = DockStyle.Fill;
        secondaryPanel06.Location = new Point(0, 0);
        secondaryPanel06.Margin = new Padding(0);
        secondaryPanel06.Name = StringLookup.GetString(1528195203);
        secondaryPanel06.Size = new Size(91, 35);
        secondaryPanel06.TabIndex = 12;

        secondaryLayout07.ColumnCount = 1;
        secondaryLayout07.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout07.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout07.Controls.Add(secondaryChannel6Label, 0, 0);
        secondaryLayout07.Dock = DockStyle.Fill;
        secondaryLayout07.Location = new Point(0, 0);
        secondaryLayout07.Margin = new Padding(0);
        secondaryLayout07.Name = StringLookup.GetString(1528213984);
        secondaryLayout07.RowCount = 1;
        secondaryLayout07.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout07.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout07.Size = new Size(89, 33);
        secondaryLayout07.TabIndex = 0;

        secondaryChannel6Label.AutoSize = true;
        secondaryChannel6Label.Dock = DockStyle.Fill;
        secondaryChannel6Label.Location = new Point(3, 0);
        secondaryChannel6Label.Name = StringLookup.GetString(1528195213);
        secondaryChannel6Label.Size = new Size(83, 33);
        secondaryChannel6Label.TabIndex = 10;
        secondaryChannel6Label.Text = StringLookup.GetString(1528197896);
        secondaryChannel6Label.TextAlign = ContentAlignment.MiddleCenter;

        secondaryChannel4Panel.BorderStyle = BorderStyle.FixedSingle;
        secondaryChannel4Panel.Controls.Add(secondaryLayout08);
        secondaryChannel4Panel.Dock = DockStyle.Fill;
        secondaryChannel4Panel.Enabled = false;
        secondaryChannel4Panel.Location = new Point(0, 188);
        secondaryChannel4Panel.Margin = new Padding(0);
        secondaryChannel4Panel.Name = StringLookup.GetString(1528195259);
        secondaryChannel4Panel.Size = new Size(341, 37);
        secondaryChannel4Panel.TabIndex = 8;

        secondaryLayout08.ColumnCount = 3;
        secondaryLayout08.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        secondaryLayout08.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        secondaryLayout08.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        secondaryLayout08.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        secondaryLayout08.Controls.Add(secondaryPanel07, 2, 0);
        secondaryLayout08.Controls.Add(secondaryPanel08, 1, 0);
        secondaryLayout08.Controls.Add(secondaryPanel09, 0, 0);
        secondaryLayout08.Dock = DockStyle.Fill;
        secondaryLayout08.Location = new Point(0, 0);
        secondaryLayout08.Margin = new Padding(0);
        secondaryLayout08.Name = StringLookup.GetString(1528214107);
        secondaryLayout08.RowCount = 1;
        secondaryLayout08.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        secondaryLayout08.Size = new Size(339, 35);
        secondaryLayout08.TabIndex = 0;

        secondaryPanel07.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel07.Controls.Add(secondaryChannel4Check);
        secondaryPanel07.Dock = DockStyle.Fill;
        secondaryPanel07.Location = new Point(256, 0);
        secondaryPanel07.Margin = new Padding(0);
        secondaryPanel07.Name = StringLookup.GetString(1528195287);
        secondaryPanel07.Size = new Size(83, 35);
        secondaryPanel07.TabIndex = 13;

        secondaryChannel4Check.AutoSize = true;
        secondaryChannel4Check.CheckAlign = ContentAlignment.MiddleCenter;
        secondaryChannel4Check.Dock = DockStyle.Fill;
        secondaryChannel4Check.Location = new Point(0, 0);
        secondaryChannel4Check.Name = StringLookup.GetString(1528195297);
        secondaryChannel4Check.Size = new Size(81, 33);
        secondaryChannel4Check.TabIndex = 9;
        secondaryChannel4Check.UseVisualStyleBackColor = true;
        secondaryChannel4Check.CheckedChanged += (sender, e) => {
            if (suppressEvents)
                return;

            secondaryChannel4Box.Text = StringLookup.GetString(1528218215);
            flags[4] = secondaryChannel4Check.Checked;
            if (secondaryChannel4Check.Checked)
                controller.ExportFlags(secondaryChannel4Label.Text, flags);
            else {
                if (masterCheckBox.Checked) {
                    suppressEvents = true;
                    masterCheckBox.Checked = false;
                    flags[0] = masterCheckBox.Checked;
                    suppressEvents = false;
                }
                controller.ExportFlags(secondaryChannel4Label.Text, flags);
            }
        };

        secondaryPanel08.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel08.Controls.Add(secondaryLayout09);
        secondaryPanel08.Dock = DockStyle.Fill;
        secondaryPanel08.Location = new Point(91, 0);
        secondaryPanel08.Margin = new Padding(0);
        secondaryPanel08.Name = StringLookup.GetString(1528195328);
        secondaryPanel08.Size = new Size(165, 35);
        secondaryPanel08.TabIndex = 11;

        secondaryLayout09.ColumnCount = 2;
        secondaryLayout09.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        secondaryLayout09.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        secondaryLayout09.Controls.Add(secondaryChannel4Slider, 0, 0);
        secondaryLayout09.Controls.Add(secondaryChannel4Box, 1, 0);
        secondaryLayout09.Dock = DockStyle.Fill;
        secondaryLayout09.Location = new Point(0, 0);
        secondaryLayout09.Margin = new Padding(0);
        secondaryLayout09.Name = StringLookup.GetString(1528212931);
        secondaryLayout09.RowCount = 1;
        secondaryLayout09.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout09.Size = new Size(163, 33);
        secondaryLayout09.TabIndex = 0;

        secondaryChannel4Slider.Dock = DockStyle.Fill;
        secondaryChannel4Slider.LargeChange = 15;
        secondaryChannel4Slider.Location = new Point(0, 0);
        secondaryChannel4Slider.Margin = new Padding(0);
        secondaryChannel4Slider.Maximum = 359;
        secondaryChannel4Slider.Name = StringLookup.GetString(1528195346);
        secondaryChannel4Slider.Size = new Size(132, 33);
        secondaryChannel4Slider.SmallChange = 15;
        secondaryChannel4Slider.TabIndex = 8;
        secondaryChannel4Slider.TickFrequency = 15;
        secondaryChannel4Slider.Scroll += (sender, e) => secondaryChannel4Box.Text = secondaryChannel4Slider.Value.ToString();

        secondaryChannel4Box.Anchor = AnchorStyles.None;
        secondaryChannel4Box.Location = new Point(135, 6);
        secondaryChannel4Box.MaxLength = 3;
        secondaryChannel4Box.Name = StringLookup.GetString(1528195373);
        secondaryChannel4Box.Size = new Size(25, 20);
        secondaryChannel4Box.TabIndex = 6;
        secondaryChannel4Box.TextAlign = HorizontalAlignment.Right;
        secondaryChannel4Box.TextChanged += (sender, e) => {
            if (!int.TryParse(secondaryChannel4Box.Text, out int value) || value < 0 || value >= 360) {
                secondaryChannel4Box.Text = secondaryChannel4Slider.Value.ToString();
                return;
            }

            secondaryChannel4Slider.Value = value;
            controller.InsertRow(value, secondaryChannel4Label.Text);
        };

        secondaryPanel09.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel09.Controls.Add(secondaryLayout10);
        secondaryPanel09.Dock = DockStyle.Fill;
        secondaryPanel09.Location = new Point(0, 0);
        secondaryPanel09.Margin = new Padding(0);
        secondaryPanel09.Name = StringLookup.GetString(1528195407);
        secondaryPanel09.Size = new Size(91, 35);
        secondaryPanel09.TabIndex = 12;

        secondaryLayout10.ColumnCount = 1;
        secondaryLayout10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout10.Controls.Add(secondaryChannel4Label, 0, 0);
        secondaryLayout10.Dock = DockStyle.Fill;
        secondaryLayout10.Location = new Point(0, 0);
        secondaryLayout10.Margin = new Padding(0);
        secondaryLayout10.Name = StringLookup.GetString(1528210923);
        secondaryLayout10.RowCount = 1;
        secondaryLayout10.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout10.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout10.Size = new Size(89, 33);
        secondaryLayout10.TabIndex = 0;

        secondaryChannel4Label.AutoSize = true;
        secondaryChannel4Label.Dock = DockStyle.Fill;
        secondaryChannel4Label.Location = new Point(3, 0);
        secondaryChannel4Label.Name = StringLookup.GetString(1528195417);
        secondaryChannel4Label.Size = new Size(83, 33);
        secondaryChannel4Label.TabIndex = 10;
        secondaryChannel4Label.Text = StringLookup.GetString(1528198041);
        secondaryChannel4Label.TextAlign = ContentAlignment.MiddleCenter;

        secondaryChannel5Panel.BorderStyle = BorderStyle.FixedSingle;
        secondaryChannel5Panel.Controls.Add(secondaryLayout11);
        secondaryChannel5Panel.Dock = DockStyle.Fill;
        secondaryChannel5Panel.Enabled = false;
        secondaryChannel5Panel.Location = new Point(0, 225);
        secondaryChannel5Panel.Margin = new Padding(0);
        secondaryChannel5Panel.Name = StringLookup.GetString(1528195463);
        secondaryChannel5Panel.Size = new Size(341, 37);
        secondaryChannel5Panel.TabIndex = 7;

        secondaryLayout11.ColumnCount = 3;
        secondaryLayout11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        secondaryLayout11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        secondaryLayout11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        secondaryLayout11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        secondaryLayout11.Controls.Add(secondaryPanel10, 2, 0);
        secondaryLayout11.Controls.Add(secondaryPanel11, 1, 0);
        secondaryLayout11.Controls.Add(secondaryPanel12, 0, 0);
        secondaryLayout11.Dock = DockStyle.Fill;
        secondaryLayout11.Location = new Point(0, 0);
        secondaryLayout11.Margin = new Padding(0);
        secondaryLayout11.Name = StringLookup.GetString(1528205505);
        secondaryLayout11.RowCount = 1;
        secondaryLayout11.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        secondaryLayout11.Size = new Size(339, 35);
        secondaryLayout11.TabIndex = 0;

        secondaryPanel10.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel10.Controls.Add(secondaryChannel5Check);
        secondaryPanel10.Dock = DockStyle.Fill;
        secondaryPanel10.Location = new Point(256, 0);
        secondaryPanel10.Margin = new Padding(0);
        secondaryPanel10.Name = StringLookup.GetString(1528195491);
        secondaryPanel10.Size = new Size(83, 35);
        secondaryPanel10.TabIndex = 13;

        secondaryChannel5Check.AutoSize = true;
        secondaryChannel5Check.CheckAlign = ContentAlignment.MiddleCenter;
        secondaryChannel5Check.Dock = DockStyle.Fill;
        secondaryChannel5Check.Location = new Point(0, 0);
        secondaryChannel5Check.Name = StringLookup.GetString(1528195501);
        secondaryChannel5Check.Size = new Size(81, 33);
        secondaryChannel5Check.TabIndex = 9;
        secondaryChannel5Check.UseVisualStyleBackColor = true;
        secondaryChannel5Check.CheckedChanged += this.OnSecondaryChannel5ToggleChanged;

        secondaryPanel11.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel11.Controls.Add(secondaryLayout12);
        secondaryPanel11.Dock = DockStyle.Fill;
        secondaryPanel11.Location = new Point(91, 0);
        secondaryPanel11.Margin = new Padding(0);
        secondaryPanel11.Name = StringLookup.GetString(1528195532);
        secondaryPanel11.Size = new Size(165, 35);
        secondaryPanel11.TabIndex = 11;

        secondaryLayout12.ColumnCount = 2;
        secondaryLayout12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        secondaryLayout12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        secondaryLayout12.Controls.Add(secondaryChannel5Slider, 0, 0);
        secondaryLayout12.Controls.Add(secondaryChannel5Box, 1, 0);
        secondaryLayout12.Dock = DockStyle.Fill;
        secondaryLayout12.Location = new Point(0, 0);
        secondaryLayout12.Margin = new Padding(0);
        secondaryLayout12.Name = StringLookup.GetString(1528191357);
        secondaryLayout12.RowCount = 1;
        secondaryLayout12.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout12.Size = new Size(163, 33);
        secondaryLayout12.TabIndex = 0;

        secondaryChannel5Slider.Dock = DockStyle.Fill;
        secondaryChannel5Slider.LargeChange = 15;
        secondaryChannel5Slider.Location = new Point(0, 0);
        secondaryChannel5Slider.Margin = new Padding(0);
        secondaryChannel5Slider.Maximum = 359;
        secondaryChannel5Slider.Name = StringLookup.GetString(1528195550);
        secondaryChannel5Slider.Size = new Size(132, 33);
        secondaryChannel5Slider.SmallChange = 15;
        secondaryChannel5Slider.TabIndex = 8;
        secondaryChannel5Slider.TickFrequency = 15;
        secondaryChannel5Slider.Scroll += (sender, e) => secondaryChannel5Box.Text = secondaryChannel5Slider.Value.ToString();

        secondaryChannel5Box.Anchor = AnchorStyles.None;
        secondaryChannel5Box.Location = new Point(135, 6);
        secondaryChannel5Box.MaxLength = 3;
        secondaryChannel5Box.Name = StringLookup.GetString(1528195577);
        secondaryChannel5Box.Size = new Size(25, 20);
        secondaryChannel5Box.TabIndex = 6;
        secondaryChannel5Box.TextAlign = HorizontalAlignment.Right;
        secondaryChannel5Box.TextChanged += this.CommitSecondaryChannel5Text;

        secondaryPanel12.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel12.Controls.Add(secondaryLayout13);
        secondaryPanel12.Dock = DockStyle.Fill;
        secondaryPanel12.Location = new Point(0, 0);
        secondaryPanel12.Margin = new Padding(0);
        secondaryPanel12.Name = StringLookup.GetString(1528195611);
        secondaryPanel12.Size = new Size(91, 35);
        secondaryPanel12.TabIndex = 12;

        secondaryLayout13.ColumnCount = 1;
        secondaryLayout13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout13.Controls.Add(secondaryChannel5Label, 0, 0);
        secondaryLayout13.Dock = DockStyle.Fill;
        secondaryLayout13.Location = new Point(0, 0);
        secondaryLayout13.Margin = new Padding(0);
        secondaryLayout13.Name = StringLookup.GetString(1528188971);
        secondaryLayout13.RowCount = 1;
        secondaryLayout13.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout13.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout13.Size = new Size(89, 33);
        secondaryLayout13.TabIndex = 0;

        secondaryChannel5Label.AutoSize = true;
        secondaryChannel5Label.Dock = DockStyle.Fill;
        secondaryChannel5Label.Location = new Point(3, 0);
        secondaryChannel5Label.Name = StringLookup.GetString(1528195621);
        secondaryChannel5Label.Size = new Size(83, 33);
        secondaryChannel5Label.TabIndex = 10;
        secondaryChannel5Label.Text = StringLookup.GetString(1528196142);
        secondaryChannel5Label.TextAlign = ContentAlignment.MiddleCenter;

        secondaryChannel3Panel.BorderStyle = BorderStyle.FixedSingle;
        secondaryChannel3Panel.Controls.Add(secondaryLayout14);
        secondaryChannel3Panel.Dock = DockStyle.Fill;
        secondaryChannel3Panel.Enabled = false;
        secondaryChannel3Panel.Location = new Point(0, 151);
        secondaryChannel3Panel.Margin = new Padding(0);
        secondaryChannel3Panel.Name = StringLookup.GetString(1528195667);
        secondaryChannel3Panel.Size = new Size(341, 37);
        secondaryChannel3Panel.TabIndex = 6;

        secondaryLayout14.ColumnCount = 3;
        secondaryLayout14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        secondaryLayout14.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        secondaryLayout14.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        secondaryLayout14.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        secondaryLayout14.Controls.Add(secondaryPanel13, 2, 0);
        secondaryLayout14.Controls.Add(secondaryPanel14, 1, 0);
        secondaryLayout14.Controls.Add(secondaryPanel15, 0, 0);
        secondaryLayout14.Dock = DockStyle.Fill;
        secondaryLayout14.Location = new Point(0, 0);
        secondaryLayout14.Margin = new Padding(0);
        secondaryLayout14.Name = StringLookup.GetString(1528214369);
        secondaryLayout14.RowCount = 1;
        secondaryLayout14.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        secondaryLayout14.Size = new Size(339, 35);
        secondaryLayout14.TabIndex = 0;

        secondaryPanel13.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel13.Controls.Add(secondaryChannel3Check);
        secondaryPanel13.Dock = DockStyle.Fill;
        secondaryPanel13.Location = new Point(256, 0);
        secondaryPanel13.Margin = new Padding(0);
        secondaryPanel13.Name = StringLookup.GetString(1528195695);
        secondaryPanel13.Size = new Size(83, 35);
        secondaryPanel13.TabIndex = 13;

        secondaryChannel3Check.AutoSize = true;
        secondaryChannel3Check.CheckAlign = ContentAlignment.MiddleCenter;
        secondaryChannel3Check.Dock = DockStyle.Fill;
        secondaryChannel3Check.Location = new Point(0, 0);
        secondaryChannel3Check.Name = StringLookup.GetString(1528195705);
        secondaryChannel3Check.Size = new Size(81, 33);
        secondaryChannel3Check.TabIndex = 9;
        secondaryChannel3Check.UseVisualStyleBackColor = true;
        secondaryChannel3Check.CheckedChanged += (sender, e) => {
            if (suppressEvents)
                return;

            secondaryChannel3Box.Text = StringLookup.GetString(1528218215);
            flags[3] = secondaryChannel3Check.Checked;
            if (secondaryChannel3Check.Checked)
                controller.ExportFlags(secondaryChannel3Label.Text, flags);
            else {
                if (masterCheckBox.Checked) {
                    suppressEvents = true;
                    masterCheckBox.Checked = false;
                    flags[0] = masterCheckBox.Checked;
                    suppressEvents = false;
                }
                controller.ExportFlags(secondaryChannel3Label.Text, flags);
            }
        };

        secondaryPanel14.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel14.Controls.Add(secondaryLayout15);
        secondaryPanel14.Dock = DockStyle.Fill;
        secondaryPanel14.Location = new Point(91, 0);
        secondaryPanel14.Margin = new Padding(0);
        secondaryPanel14.Name = StringLookup.GetString(1528195736);
        secondaryPanel14.Size = new Size(165, 35);
        secondaryPanel14.TabIndex = 11;

        secondaryLayout15.ColumnCount = 2;
        secondaryLayout15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        secondaryLayout15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        secondaryLayout15.Controls.Add(secondaryChannel3Slider, 0, 0);
        secondaryLayout15.Controls.Add(secondaryChannel3Box, 1, 0);
        secondaryLayout15.Dock = DockStyle.Fill;
        secondaryLayout15.Location = new Point(0, 0);
        secondaryLayout15.Margin = new Padding(0);
        secondaryLayout15.Name = StringLookup.GetString(1528209537);
        secondaryLayout15.RowCount = 1;
        secondaryLayout15.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout15.Size = new Size(163, 33);
        secondaryLayout15.TabIndex = 0;

        secondaryChannel3Slider.Dock = DockStyle.Fill;
        secondaryChannel3Slider.LargeChange = 15;
        secondaryChannel3Slider.Location = new Point(0, 0);
        secondaryChannel3Slider.Margin = new Padding(0);
        secondaryChannel3Slider.Maximum = 359;
        secondaryChannel3Slider.Name = StringLookup.GetString(1528195754);
        secondaryChannel3Slider.Size = new Size(132, 33);
        secondaryChannel3Slider.SmallChange = 15;
        secondaryChannel3Slider.TabIndex = 8;
        secondaryChannel3Slider.TickFrequency = 15;
        secondaryChannel3Slider.Scroll += this.OnSecondaryChannel3SliderScroll;

        secondaryChannel3Box.Anchor = AnchorStyles.None;
        secondaryChannel3Box.Location = new Point(135, 6);
        secondaryChannel3Box.MaxLength = 3;
        secondaryChannel3Box.Name = StringLookup.GetString(1528195781);
        secondaryChannel3Box.Size = new Size(25, 20);
        secondaryChannel3Box.TabIndex = 6;
        secondaryChannel3Box.TextAlign = HorizontalAlignment.Right;
        secondaryChannel3Box.TextChanged += this.CommitSecondaryChannel3Text;

        secondaryPanel15.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel15.Controls.Add(secondaryLayout16);
        secondaryPanel15.Dock = DockStyle.Fill;
        secondaryPanel15.Location = new Point(0, 0);
        secondaryPanel15.Margin = new Padding(0);
        secondaryPanel15.Name = StringLookup.GetString(1528195815);
        secondaryPanel15.Size = new Size(91, 35);
        secondaryPanel15.TabIndex = 12;

        secondaryLayout16.ColumnCount = 1;
        secondaryLayout16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout16.Controls.Add(secondaryChannel3Label, 0, 0);
        secondaryLayout16.Dock = DockStyle.Fill;
        secondaryLayout16.Location = new Point(0, 0);
        secondaryLayout16.Margin = new Padding(0);
        secondaryLayout16.Name = StringLookup.GetString(1528209566);
        secondaryLayout16.RowCount = 1;
        secondaryLayout16.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout16.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout16.Size = new Size(89, 33);
        secondaryLayout16.TabIndex = 0;

        secondaryChannel3Label.AutoSize = true;
        secondaryChannel3Label.Dock = DockStyle.Fill;
        secondaryChannel3Label.Location = new Point(3, 0);
        secondaryChannel3Label.Name = StringLookup.GetString(1528195825);
        secondaryChannel3Label.Size = new Size(83, 33);
        secondaryChannel3Label.TabIndex = 10;
        secondaryChannel3Label.Text = StringLookup.GetString(1528196287);
        secondaryChannel3Label.TextAlign = ContentAlignment.MiddleCenter;

        secondaryChannel2Panel.BorderStyle = BorderStyle.FixedSingle;
        secondaryChannel2Panel.Controls.Add(secondaryLayout17);
        secondaryChannel2Panel.Dock = DockStyle.Fill;
        secondaryChannel2Panel.Enabled = false;
        secondaryChannel2Panel.Location = new Point(0, 114);
        secondaryChannel2Panel.Margin = new Padding(0);
        secondaryChannel2Panel.Name = StringLookup.GetString(1528195871);
        secondaryChannel2Panel.Size = new Size(341, 37);
        secondaryChannel2Panel.TabIndex = 5;

        secondaryLayout17.ColumnCount = 3;
        secondaryLayout17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        secondaryLayout17.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        secondaryLayout17.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        secondaryLayout17.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        secondaryLayout17.Controls.Add(secondaryPanel16, 2, 0);
        secondaryLayout17.Controls.Add(secondaryPanel17, 1, 0);
        secondaryLayout17.Controls.Add(secondaryPanel18, 0, 0);
        secondaryLayout17.Dock = DockStyle.Fill;
        secondaryLayout17.Location = new Point(0, 0);
        secondaryLayout17.Margin = new Padding(0);
        secondaryLayout17.Name = StringLookup.GetString(1528195899);
        secondaryLayout17.RowCount = 1;
        secondaryLayout17.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        secondaryLayout17.Size = new Size(339, 35);
        secondaryLayout17.TabIndex = 0;

        secondaryPanel16.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel16.Controls.Add(secondaryChannel2Check);
        secondaryPanel16.Dock = DockStyle.Fill;
        secondaryPanel16.Location = new Point(256, 0);
        secondaryPanel16.Margin = new Padding(0);
        secondaryPanel16.Name = StringLookup.GetString(1528195938);
        secondaryPanel16.Size = new Size(83, 35);
        secondaryPanel16.TabIndex = 13;

        secondaryChannel2Check.AutoSize = true;
        secondaryChannel2Check.CheckAlign = ContentAlignment.MiddleCenter;
        secondaryChannel2Check.Dock = DockStyle.Fill;
        secondaryChannel2Check.Location = new Point(0, 0);
        secondaryChannel2Check.Name = StringLookup.GetString(1528195948);
        secondaryChannel2Check.Size = new Size(81, 33);
        secondaryChannel2Check.TabIndex = 9;
        secondaryChannel2Check.UseVisualStyleBackColor = true;
        secondaryChannel2Check.CheckedChanged += (sender, e) => {
            if (suppressEvents)
                return;

            secondaryChannel2Box.Text = StringLookup.GetString(1528218215);
            flags[2] = secondaryChannel2Check.Checked;
            if (secondaryChannel2Check.Checked)
                controller.ExportFlags(secondaryChannel2Label.Text, flags);
            else {
                if (masterCheckBox.Checked) {
                    suppressEvents = true;
                    masterCheckBox.Checked = false;
                    flags[0] = masterCheckBox.Checked;
                    suppressEvents = false;
                }
                controller.ExportFlags(secondaryChannel2Label.Text, flags);
            }
        };

        secondaryPanel17.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel17.Controls.Add(secondaryLayout18);
        secondaryPanel17.Dock = DockStyle.Fill;
        secondaryPanel17.Location = new Point(91, 0);
        secondaryPanel17.Margin = new Padding(0);
        secondaryPanel17.Name = StringLookup.GetString(1528195983);
        secondaryPanel17.Size = new Size(165, 35);
        secondaryPanel17.TabIndex = 11;

        secondaryLayout18.ColumnCount = 2;
        secondaryLayout18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        secondaryLayout18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        secondaryLayout18.Controls.Add(secondaryChannel2Slider, 0, 0);
        secondaryLayout18.Controls.Add(secondaryChannel2Box, 1, 0);
        secondaryLayout18.Dock = DockStyle.Fill;
        secondaryLayout18.Location = new Point(0, 0);
        secondaryLayout18.Margin = new Padding(0);
        secondaryLayout18.Name = StringLookup.GetString(1528189588);
        secondaryLayout18.RowCount = 1;
        secondaryLayout18.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout18.Size = new Size(163, 33);
        secondaryLayout18.TabIndex = 0;

        secondaryChannel2Slider.Dock = DockStyle.Fill;
        secondaryChannel2Slider.LargeChange = 15;
        secondaryChannel2Slider.Location = new Point(0, 0);
        secondaryChannel2Slider.Margin = new Padding(0);
        secondaryChannel2Slider.Maximum = 359;
        secondaryChannel2Slider.Name = StringLookup.GetString(1528195993);
        secondaryChannel2Slider.Size = new Size(132, 33);
        secondaryChannel2Slider.SmallChange = 15;
        secondaryChannel2Slider.TabIndex = 8;
        secondaryChannel2Slider.TickFrequency = 15;
        secondaryChannel2Slider.Scroll += this.OnSecondaryChannel2SliderScroll;

        secondaryChannel2Box.Anchor = AnchorStyles.None;
        secondaryChannel2Box.Location = new Point(135, 6);
        secondaryChannel2Box.MaxLength = 3;
        secondaryChannel2Box.Name = StringLookup.GetString(1528196024);
        secondaryChannel2Box.Size = new Size(25, 20);
        secondaryChannel2Box.TabIndex = 6;
        secondaryChannel2Box.TextAlign = HorizontalAlignment.Right;
        secondaryChannel2Box.TextChanged += this.CommitSecondaryChannel2Text;

        secondaryPanel18.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel18.Controls.Add(secondaryLayout19);
        secondaryPanel18.Dock = DockStyle.Fill;
        secondaryPanel18.Location = new Point(0, 0);
        secondaryPanel18.Margin = new Padding(0);
        secondaryPanel18.Name = StringLookup.GetString(1528196058);
        secondaryPanel18.Size = new Size(91, 35);
        secondaryPanel18.TabIndex = 12;

        secondaryLayout19.ColumnCount = 1;
        secondaryLayout19.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout19.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout19.Controls.Add(secondaryChannel2Label, 0, 0);
        secondaryLayout19.Dock = DockStyle.Fill;
        secondaryLayout19.Location = new Point(0, 0);
        secondaryLayout19.Margin = new Padding(0);
        secondaryLayout19.Name = StringLookup.GetString(1528192458);
        secondaryLayout19.RowCount = 1;
        secondaryLayout19.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout19.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout19.Size = new Size(89, 33);
        secondaryLayout19.TabIndex = 0;

        secondaryChannel2Label.AutoSize = true;
        secondaryChannel2Label.Dock = DockStyle.Fill;
        secondaryChannel2Label.Location = new Point(3, 0);
        secondaryChannel2Label.Name = StringLookup.GetString(1528196068);
        secondaryChannel2Label.Size = new Size(83, 33);
        secondaryChannel2Label.TabIndex = 10;
        secondaryChannel2Label.Text = StringLookup.GetString(1528196453);
        secondaryChannel2Label.TextAlign = ContentAlignment.MiddleCenter;

        secondaryChannel1Panel.BorderStyle = BorderStyle.FixedSingle;
        secondaryChannel1Panel.Controls.Add(secondaryLayout20);
        secondaryChannel1Panel.Dock = DockStyle.Fill;
        secondaryChannel1Panel.Enabled = false;
        secondaryChannel1Panel.Location = new Point(0, 77);
        secondaryChannel1Panel.Margin = new Padding(0);
        secondaryChannel1Panel.Name = StringLookup.GetString(1528194066);
        secondaryChannel1Panel.Size = new Size(341, 37);
        secondaryChannel1Panel.TabIndex = 4;

        secondaryLayout20.ColumnCount = 3;
        secondaryLayout20.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        secondaryLayout20.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        secondaryLayout20.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        secondaryLayout20.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        secondaryLayout20.Controls.Add(secondaryPanel19, 2, 0);
        secondaryLayout20.Controls.Add(secondaryPanel20, 1, 0);
        secondaryLayout20.Controls.Add(secondaryPanel21, 0, 0);
        secondaryLayout20.Dock = DockStyle.Fill;
        secondaryLayout20.Location = new Point(0, 0);
        secondaryLayout20.Margin = new Padding(0);
        secondaryLayout20.Name = StringLookup.GetString(1528194094);
        secondaryLayout20.RowCount = 1;
        secondaryLayout20.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        secondaryLayout20.Size = new Size(339, 35);
        secondaryLayout20.TabIndex = 0;

        secondaryPanel19.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel19.Controls.Add(secondaryChannel1Check);
        secondaryPanel19.Dock = DockStyle.Fill;
        secondaryPanel19.Location = new Point(256, 0);
        secondaryPanel19.Margin = new Padding(0);
        secondaryPanel19.Name = StringLookup.GetString(1528194129);
        secondaryPanel19.Size = new Size(83, 35);
        secondaryPanel19.TabIndex = 13;

        secondaryChannel1Check.AutoSize = true;
        secondaryChannel1Check.CheckAlign = ContentAlignment.MiddleCenter;
        secondaryChannel1Check.Dock = DockStyle.Fill;
        secondaryChannel1Check.Location = new Point(0, 0);
        secondaryChannel1Check.Name = StringLookup.GetString(1528194147);
        secondaryChannel1Check.Size = new Size(81, 33);
        secondaryChannel1Check.TabIndex = 9;
        secondaryChannel1Check.UseVisualStyleBackColor = true;
        secondaryChannel1Check.CheckedChanged += this.OnSecondaryChannel1ToggleChanged;

        secondaryPanel20.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel20.Controls.Add(secondaryLayout21);
        secondaryPanel20.Dock = DockStyle.Fill;
        secondaryPanel20.Location = new Point(91, 0);
        secondaryPanel20.Margin = new Padding(0);
        secondaryPanel20.Name = StringLookup.GetString(1528194178);
        secondaryPanel20.Size = new Size(165, 35);
        secondaryPanel20.TabIndex = 11;

        secondaryLayout21.ColumnCount = 2;
        secondaryLayout21.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        secondaryLayout21.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        secondaryLayout21.Controls.Add(secondaryChannel1Slider, 0, 0);
        secondaryLayout21.Controls.Add(secondaryChannel1Box, 1, 0);
        secondaryLayout21.Dock = DockStyle.Fill;
        secondaryLayout21.Location = new Point(0, 0);
        secondaryLayout21.Margin = new Padding(0);
        secondaryLayout21.Name = StringLookup.GetString(1528194188);
        secondaryLayout21.RowCount = 1;
        secondaryLayout21.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout21.Size = new Size(163, 33);
        secondaryLayout21.TabIndex = 0;

        secondaryChannel1Slider.Dock = DockStyle.Fill;
        secondaryChannel1Slider.LargeChange = 15;
        secondaryChannel1Slider.Location = new Point(0, 0);
        secondaryChannel1Slider.Margin = new Padding(0);
        secondaryChannel1Slider.Maximum = 359;
        secondaryChannel1Slider.Name = StringLookup.GetString(1528194213);
        secondaryChannel1Slider.Size = new Size(132, 33);
        secondaryChannel1Slider.SmallChange = 15;
        secondaryChannel1Slider.TabIndex = 8;
        secondaryChannel1Slider.TickFrequency = 15;
        secondaryChannel1Slider.Scroll += (sender, e) => secondaryChannel1Box.Text = secondaryChannel1Slider.Value.ToString();

        secondaryChannel1Box.Anchor = AnchorStyles.None;
        secondaryChannel1Box.Location = new Point(135, 6);
        secondaryChannel1Box.MaxLength = 3;
        secondaryChannel1Box.Name = StringLookup.GetString(1528194244);
        secondaryChannel1Box.Size = new Size(25, 20);
        secondaryChannel1Box.TabIndex = 6;
        secondaryChannel1Box.TextAlign = HorizontalAlignment.Right;
        secondaryChannel1Box.TextChanged += this.CommitSecondaryChannel1Text;

        secondaryPanel21.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel21.Controls.Add(secondaryLayout22);
        secondaryPanel21.Dock = DockStyle.Fill;
        secondaryPanel21.Location = new Point(0, 0);
        secondaryPanel21.Margin = new Padding(0);
        secondaryPanel21.Name = StringLookup.GetString(1528194278);
        secondaryPanel21.Size = new Size(91, 35);
        secondaryPanel21.TabIndex = 12;

        secondaryLayout22.ColumnCount = 1;
        secondaryLayout22.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout22.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout22.Controls.Add(secondaryChannel1Label, 0, 0);
        secondaryLayout22.Dock = DockStyle.Fill;
        secondaryLayout22.Location = new Point(0, 0);
        secondaryLayout22.Margin = new Padding(0);
        secondaryLayout22.Name = StringLookup.GetString(1528229202);
        secondaryLayout22.RowCount = 1;
        secondaryLayout22.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout22.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout22.Size = new Size(89, 33);
        secondaryLayout22.TabIndex = 0;

        secondaryChannel1Label.AutoSize = true;
        secondaryChannel1Label.Dock = DockStyle.Fill;
        secondaryChannel1Label.Location = new Point(3, 0);
        secondaryChannel1Label.Name = StringLookup.GetString(1528194288);
        secondaryChannel1Label.Size = new Size(83, 33);
        secondaryChannel1Label.TabIndex = 10;
        secondaryChannel1Label.Text = StringLookup.GetString(1528196602);
        secondaryChannel1Label.TextAlign = ContentAlignment.MiddleCenter;

        secondaryPanel22.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel22.Controls.Add(secondaryLayout23);
        secondaryPanel22.Dock = DockStyle.Fill;
        secondaryPanel22.Location = new Point(0, 0);
        secondaryPanel22.Margin = new Padding(0);
        secondaryPanel22.Name = StringLookup.GetString(1528194334);
        secondaryPanel22.Size = new Size(341, 40);
        secondaryPanel22.TabIndex = 1;

        secondaryLayout23.ColumnCount = 3;
        secondaryLayout23.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        secondaryLayout23.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        secondaryLayout23.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        secondaryLayout23.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        secondaryLayout23.Controls.Add(secondaryPanel23, 2, 0);
        secondaryLayout23.Controls.Add(secondaryPanel24, 1, 0);
        secondaryLayout23.Controls.Add(secondaryPanel25, 0, 0);
        secondaryLayout23.Dock = DockStyle.Fill;
        secondaryLayout23.Location = new Point(0, 0);
        secondaryLayout23.Margin = new Padding(0);
        secondaryLayout23.Name = StringLookup.GetString(1528228289);
        secondaryLayout23.RowCount = 1;
        secondaryLayout23.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        secondaryLayout23.Size = new Size(339, 38);
        secondaryLayout23.TabIndex = 0;

        secondaryPanel23.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel23.Controls.Add(secondaryLayout24);
        secondaryPanel23.Dock = DockStyle.Fill;
        secondaryPanel23.Location = new Point(256, 0);
        secondaryPanel23.Margin = new Padding(0);
        secondaryPanel23.Name = StringLookup.GetString(1528194344);
        secondaryPanel23.Size = new Size(83, 38);
        secondaryPanel23.TabIndex = 13;

        secondaryLayout24.ColumnCount = 1;
        secondaryLayout24.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout24.Controls.Add(secondaryHeaderLabel01, 0, 0);
        secondaryLayout24.Dock = DockStyle.Fill;
        secondaryLayout24.Location = new Point(0, 0);
        secondaryLayout24.Name = StringLookup.GetString(1528226958);
        secondaryLayout24.RowCount = 1;
        secondaryLayout24.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout24.Size = new Size(81, 36);
        secondaryLayout24.TabIndex = 1;

        secondaryHeaderLabel01.AutoSize = true;
        secondaryHeaderLabel01.Dock = DockStyle.Fill;
        secondaryHeaderLabel01.Location = new Point(3, 0);
        secondaryHeaderLabel01.Name = StringLookup.GetString(1528194362);
        secondaryHeaderLabel01.Size = new Size(75, 36);
        secondaryHeaderLabel01.TabIndex = 0;
        secondaryHeaderLabel01.Text = StringLookup.GetString(1528196661);
        secondaryHeaderLabel01.TextAlign = ContentAlignment.MiddleCenter;

        secondaryPanel24.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel24.Controls.Add(secondaryLayout25);
        secondaryPanel24.Dock = DockStyle.Fill;
        secondaryPanel24.Location = new Point(91, 0);
        secondaryPanel24.Margin = new Padding(0);
        secondaryPanel24.Name = StringLookup.GetString(1528194414);
        secondaryPanel24.Size = new Size(165, 38);
        secondaryPanel24.TabIndex = 11;

        secondaryLayout25.ColumnCount = 1;
        secondaryLayout25.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout25.Controls.Add(secondaryHeaderLabel02, 0, 0);
        secondaryLayout25.Dock = DockStyle.Fill;
        secondaryLayout25.Location = new Point(0, 0);
        secondaryLayout25.Name = StringLookup.GetString(1528227558);
        secondaryLayout25.RowCount = 1;
        secondaryLayout25.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout25.Size = new Size(163, 36);
        secondaryLayout25.TabIndex = 0;

        secondaryHeaderLabel02.AutoSize = true;
        secondaryHeaderLabel02.Dock = DockStyle.Fill;
        secondaryHeaderLabel02.Location = new Point(3, 0);
        secondaryHeaderLabel02.Name = StringLookup.GetString(1528194424);
        secondaryHeaderLabel02.Size = new Size(157, 36);
        secondaryHeaderLabel02.TabIndex = 1;
        secondaryHeaderLabel02.Text = StringLookup.GetString(1528196734);
        secondaryHeaderLabel02.TextAlign = ContentAlignment.MiddleCenter;

        secondaryPanel25.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel25.Controls.Add(secondaryLayout26);
        secondaryPanel25.Dock = DockStyle.Fill;
        secondaryPanel25.Location = new Point(0, 0);
        secondaryPanel25.Margin = new Padding(0);
        secondaryPanel25.Name = StringLookup.GetString(1528194475);
        secondaryPanel25.Size = new Size(91, 38);
        secondaryPanel25.TabIndex = 12;

        secondaryLayout26.ColumnCount = 1;
        secondaryLayout26.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout26.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout26.Controls.Add(secondaryHeaderLabel03, 0, 0);
        secondaryLayout26.Dock = DockStyle.Fill;
        secondaryLayout26.Location = new Point(0, 0);
        secondaryLayout26.Margin = new Padding(0);
        secondaryLayout26.Name = StringLookup.GetString(1528227605);
        secondaryLayout26.RowCount = 1;
        secondaryLayout26.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout26.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout26.Size = new Size(89, 36);
        secondaryLayout26.TabIndex = 0;

        secondaryHeaderLabel03.AutoSize = true;
        secondaryHeaderLabel03.Dock = DockStyle.Fill;
        secondaryHeaderLabel03.Location = new Point(3, 0);
        secondaryHeaderLabel03.Name = StringLookup.GetString(1528194485);
        secondaryHeaderLabel03.Size = new Size(83, 36);
        secondaryHeaderLabel03.TabIndex = 2;
        secondaryHeaderLabel03.Text = StringLookup.GetString(1528196799);
        secondaryHeaderLabel03.TextAlign = ContentAlignment.MiddleCenter;

        secondaryChannel0Panel.BorderStyle = BorderStyle.FixedSingle;
        secondaryChannel0Panel.Controls.Add(secondaryLayout27);
        secondaryChannel0Panel.Dock = DockStyle.Fill;
        secondaryChannel0Panel.Enabled = false;
        secondaryChannel0Panel.Location = new Point(0, 40);
        secondaryChannel0Panel.Margin = new Padding(0);
        secondaryChannel0Panel.Name = StringLookup.GetString(1528194538);
        secondaryChannel0Panel.Size = new Size(341, 37);
        secondaryChannel0Panel.TabIndex = 0;

        secondaryLayout27.ColumnCount = 3;
        secondaryLayout27.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        secondaryLayout27.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        secondaryLayout27.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        secondaryLayout27.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        secondaryLayout27.Controls.Add(secondaryPanel28, 2, 0);
        secondaryLayout27.Controls.Add(secondaryPanel29, 1, 0);
        secondaryLayout27.Controls.Add(secondaryPanel30, 0, 0);
        secondaryLayout27.Dock = DockStyle.Fill;
        secondaryLayout27.Location = new Point(0, 0);
        secondaryLayout27.Margin = new Padding(0);
        secondaryLayout27.Name = StringLookup.GetString(1528194565);
        secondaryLayout27.RowCount = 1;
        secondaryLayout27.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        secondaryLayout27.Size = new Size(339, 35);
        secondaryLayout27.TabIndex = 0;

        secondaryPanel28.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel28.Controls.Add(masterCheckBox);
        secondaryPanel28.Dock = DockStyle.Fill;
        secondaryPanel28.Location = new Point(256, 0);
        secondaryPanel28.Margin = new Padding(0);
        secondaryPanel28.Name = StringLookup.GetString(1528194611);
        secondaryPanel28.Size = new Size(83, 35);
        secondaryPanel28.TabIndex = 13;

        masterCheckBox.AutoSize = true;
        masterCheckBox.CheckAlign = ContentAlignment.MiddleCenter;
        masterCheckBox.Dock = DockStyle.Fill;
        masterCheckBox.Location = new Point(0, 0);
        masterCheckBox.Name = StringLookup.GetString(1528194621);
        masterCheckBox.Size = new Size(81, 33);
        masterCheckBox.TabIndex = 9;
        masterCheckBox.UseVisualStyleBackColor = true;
        masterCheckBox.CheckedChanged += (sender, e) => {
            if (suppressEvents)
                return;

            secondaryChannel0Box.Text = StringLookup.GetString(1528218215);
            flags[0] = masterCheckBox.Checked;
            if (masterCheckBox.Checked) {
                if (secondaryChannel1Panel.Enabled)
                    secondaryChannel1Check.Checked = true;
                if (secondaryChannel2Panel.Enabled)
                    secondaryChannel2Check.Checked = true;
                if (secondaryChannel3Panel.Enabled)
                    secondaryChannel3Check.Checked = true;
                if (secondaryChannel4Panel.Enabled)
                    secondaryChannel4Check.Checked = true;
                if (secondaryChannel5Panel.Enabled)
                    secondaryChannel5Check.Checked = true;
                if (secondaryChannel6Panel.Enabled)
                    secondaryChannel6Check.Checked = true;
                if (secondaryChannel7Panel.Enabled)
                    secondaryChannel7Check.Checked = true;
            } else {
                if (secondaryChannel1Panel.Enabled)
                    secondaryChannel1Check.Checked = false;
                if (secondaryChannel2Panel.Enabled)
                    secondaryChannel2Check.Checked = false;
                if (secondaryChannel3Panel.Enabled)
                    secondaryChannel3Check.Checked = false;
                if (secondaryChannel4Panel.Enabled)
                    secondaryChannel4Check.Checked = false;
                if (secondaryChannel5Panel.Enabled)
                    secondaryChannel5Check.Checked = false;
                if (secondaryChannel6Panel.Enabled)
                    secondaryChannel6Check.Checked = false;
                if (secondaryChannel7Panel.Enabled)
                    secondaryChannel7Check.Checked = false;
            }
        };

        secondaryPanel29.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel29.Controls.Add(secondaryLayout28);
        secondaryPanel29.Dock = DockStyle.Fill;
        secondaryPanel29.Location = new Point(91, 0);
        secondaryPanel29.Margin = new Padding(0);
        secondaryPanel29.Name = StringLookup.GetString(1528194659);
        secondaryPanel29.Size = new Size(165, 35);
        secondaryPanel29.TabIndex = 11;

        secondaryLayout28.ColumnCount = 2;
        secondaryLayout28.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.98156F));
        secondaryLayout28.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.01844F));
        secondaryLayout28.Controls.Add(secondaryChannel0Slider, 0, 0);
        secondaryLayout28.Controls.Add(secondaryChannel0Box, 1, 0);
        secondaryLayout28.Dock = DockStyle.Fill;
        secondaryLayout28.Location = new Point(0, 0);
        secondaryLayout28.Margin = new Padding(0);
        secondaryLayout28.Name = StringLookup.GetString(1528225955);
        secondaryLayout28.RowCount = 1;
        secondaryLayout28.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout28.Size = new Size(163, 33);
        secondaryLayout28.TabIndex = 0;

        secondaryChannel0Slider.Dock = DockStyle.Fill;
        secondaryChannel0Slider.LargeChange = 15;
        secondaryChannel0Slider.Location = new Point(0, 0);
        secondaryChannel0Slider.Margin = new Padding(0);
        secondaryChannel0Slider.Maximum = 359;
        secondaryChannel0Slider.Name = StringLookup.GetString(1528194669);
        secondaryChannel0Slider.Size = new Size(132, 33);
        secondaryChannel0Slider.SmallChange = 15;
        secondaryChannel0Slider.TabIndex = 8;
        secondaryChannel0Slider.TickFrequency = 15;
        secondaryChannel0Slider.Scroll += this.OnSecondaryMasterSliderScroll;

        secondaryChannel0Box.Anchor = AnchorStyles.None;
        secondaryChannel0Box.Location = new Point(135, 6);
        secondaryChannel0Box.MaxLength = 3;
        secondaryChannel0Box.Name = StringLookup.GetString(1528194707);
        secondaryChannel0Box.Size = new Size(25, 20);
        secondaryChannel0Box.TabIndex = 6;
        secondaryChannel0Box.TextAlign = HorizontalAlignment.Right;
        secondaryChannel0Box.TextChanged += this.CommitSecondaryMasterText;

        secondaryPanel30.BorderStyle = BorderStyle.FixedSingle;
        secondaryPanel30.Controls.Add(secondaryLayout29);
        secondaryPanel30.Dock = DockStyle.Fill;
        secondaryPanel30.Location = new Point(0, 0);
        secondaryPanel30.Margin = new Padding(0);
        secondaryPanel30.Name = StringLookup.GetString(1528194736);
        secondaryPanel30.Size = new Size(91, 35);
        secondaryPanel30.TabIndex = 12;

        secondaryLayout29.ColumnCount = 1;
        secondaryLayout29.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout29.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        secondaryLayout29.Controls.Add(secondaryChannel0Label, 0, 0);
        secondaryLayout29.Dock = DockStyle.Fill;
        secondaryLayout29.Location = new Point(0, 0);
        secondaryLayout29.Margin = new Padding(0);
        secondaryLayout29.Name = StringLookup.GetString(1528207471);
        secondaryLayout29.RowCount = 1;
        secondaryLayout29.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout29.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        secondaryLayout29.Size = new Size(89, 33);
        secondaryLayout29.TabIndex = 0;

        secondaryChannel0Label.AutoSize = true;
        secondaryChannel0Label.Dock = DockStyle.Fill;
        secondaryChannel0Label.Location = new Point(3, 0);
        secondaryChannel0Label.Name = StringLookup.GetString(1528194754);
        secondaryChannel0Label.Size = new Size(83, 33);
        secondaryChannel0Label.TabIndex = 10;
        secondaryChannel0Label.Text = StringLookup.GetString(1528196914);
        secondaryChannel0Label.TextAlign = ContentAlignment.MiddleCenter;

        primaryLayout01.BackColor = SystemColors.Window;
        primaryLayout01.ColumnCount = 1;
        primaryLayout01.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout01.Controls.Add(actionButton, 0, 1);
        primaryLayout01.Controls.Add(tabControl, 0, 0);
        primaryLayout01.Dock = DockStyle.Fill;
        primaryLayout01.Location = new Point(0, 0);
        primaryLayout01.Name = StringLookup.GetString(1528220830);
        primaryLayout01.RowCount = 2;
        primaryLayout01.RowStyles.Add(new RowStyle(SizeType.Percent, 92.78607F));
        primaryLayout01.RowStyles.Add(new RowStyle(SizeType.Percent, 7.21393F));
        primaryLayout01.Size = new Size(351, 393);
        primaryLayout01.TabIndex = 11;

        primaryPanel30.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel30.Location = new Point(0, 0);
        primaryPanel30.Name = StringLookup.GetString(1528204542);
        primaryPanel30.Size = new Size(200, 100);
        primaryPanel30.TabIndex = 0;

        primaryLayout31.ColumnCount = 1;
        primaryLayout31.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout31.Controls.Add(primaryPanel31, 0, 6);
        primaryLayout31.Controls.Add(primaryPanel35, 0, 5);
        primaryLayout31.Controls.Add(primaryPanel39, 0, 5);
        primaryLayout31.Controls.Add(primaryPanel43, 0, 4);
        primaryLayout31.Controls.Add(primaryPanel47, 0, 3);
        primaryLayout31.Controls.Add(primaryPanel51, 0, 2);
        primaryLayout31.Controls.Add(primaryPanel55, 0, 0);
        primaryLayout31.Location = new Point(0, 0);
        primaryLayout31.Name = StringLookup.GetString(1528214800);
        primaryLayout31.RowCount = 8;
        primaryLayout31.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        primaryLayout31.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        primaryLayout31.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        primaryLayout31.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        primaryLayout31.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        primaryLayout31.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        primaryLayout31.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        primaryLayout31.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        primaryLayout31.Size = new Size(200, 100);
        primaryLayout31.TabIndex = 0;

        primaryPanel31.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel31.Dock = DockStyle.Fill;
        primaryPanel31.Location = new Point(0, 140);
        primaryPanel31.Margin = new Padding(0);
        primaryPanel31.Name = StringLookup.GetString(1528201619);
        primaryPanel31.Size = new Size(200, 20);
        primaryPanel31.TabIndex = 9;

        primaryPanel35.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel35.Dock = DockStyle.Fill;
        primaryPanel35.Location = new Point(0, 100);
        primaryPanel35.Margin = new Padding(0);
        primaryPanel35.Name = StringLookup.GetString(1528227634);
        primaryPanel35.Size = new Size(200, 20);
        primaryPanel35.TabIndex = 8;

        primaryPanel39.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel39.Dock = DockStyle.Fill;
        primaryPanel39.Location = new Point(0, 120);
        primaryPanel39.Margin = new Padding(0);
        primaryPanel39.Name = StringLookup.GetString(1528194799);
        primaryPanel39.Size = new Size(200, 20);
        primaryPanel39.TabIndex = 7;

        primaryPanel43.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel43.Dock = DockStyle.Fill;
        primaryPanel43.Location = new Point(0, 80);
        primaryPanel43.Margin = new Padding(0);
        primaryPanel43.Name = StringLookup.GetString(1528194809);
        primaryPanel43.Size = new Size(200, 20);
        primaryPanel43.TabIndex = 6;

        primaryPanel47.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel47.Dock = DockStyle.Fill;
        primaryPanel47.Location = new Point(0, 60);
        primaryPanel47.Margin = new Padding(0);
        primaryPanel47.Name = StringLookup.GetString(1528194827);
        primaryPanel47.Size = new Size(200, 20);
        primaryPanel47.TabIndex = 5;

        primaryPanel51.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel51.Dock = DockStyle.Fill;
        primaryPanel51.Location = new Point(0, 40);
        primaryPanel51.Margin = new Padding(0);
        primaryPanel51.Name = StringLookup.GetString(1528194837);
        primaryPanel51.Size = new Size(200, 20);
        primaryPanel51.TabIndex = 4;

        primaryPanel55.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel55.Dock = DockStyle.Fill;
        primaryPanel55.Location = new Point(0, 0);
        primaryPanel55.Margin = new Padding(0);
        primaryPanel55.Name = StringLookup.GetString(1528194855);
        primaryPanel55.Size = new Size(200, 20);
        primaryPanel55.TabIndex = 1;

        primaryPanel32.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel32.Controls.Add(primaryExtraCheck01);
        primaryPanel32.Dock = DockStyle.Fill;
        primaryPanel32.Location = new Point(115, 0);
        primaryPanel32.Margin = new Padding(0);
        primaryPanel32.Name = StringLookup.GetString(1528191186);
        primaryPanel32.Size = new Size(83, 18);
        primaryPanel32.TabIndex = 13;

        primaryExtraCheck01.AutoSize = true;
        primaryExtraCheck01.CheckAlign = ContentAlignment.MiddleCenter;
        primaryExtraCheck01.Dock = DockStyle.Fill;
        primaryExtraCheck01.Location = new Point(0, 0);
        primaryExtraCheck01.Name = StringLookup.GetString(1528210601);
        primaryExtraCheck01.Size = new Size(81, 16);
        primaryExtraCheck01.TabIndex = 9;
        primaryExtraCheck01.UseVisualStyleBackColor = true;

        primaryPanel33.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel33.Dock = DockStyle.Fill;
        primaryPanel33.Location = new Point(-50, 0);
        primaryPanel33.Margin = new Padding(0);
        primaryPanel33.Name = StringLookup.GetString(1528207547);
        primaryPanel33.Size = new Size(165, 18);
        primaryPanel33.TabIndex = 11;

        primaryExtraSlider01.Dock = DockStyle.Fill;
        primaryExtraSlider01.LargeChange = 15;
        primaryExtraSlider01.Location = new Point(0, 0);
        primaryExtraSlider01.Margin = new Padding(0);
        primaryExtraSlider01.Maximum = 359;
        primaryExtraSlider01.Name = StringLookup.GetString(1528194865);
        primaryExtraSlider01.Size = new Size(132, 45);
        primaryExtraSlider01.SmallChange = 15;
        primaryExtraSlider01.TabIndex = 8;
        primaryExtraSlider01.TickFrequency = 15;

        primaryExtraBox01.Anchor = AnchorStyles.None;
        primaryExtraBox01.Location = new Point(135, 3);
        primaryExtraBox01.MaxLength = 3;
        primaryExtraBox01.Name = StringLookup.GetString(1528194881);
        primaryExtraBox01.Size = new Size(25, 20);
        primaryExtraBox01.TabIndex = 6;

        primaryPanel34.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel34.Dock = DockStyle.Fill;
        primaryPanel34.Location = new Point(0, 0);
        primaryPanel34.Margin = new Padding(0);
        primaryPanel34.Name = StringLookup.GetString(1528207587);
        primaryPanel34.Size = new Size(1, 18);
        primaryPanel34.TabIndex = 12;

        primaryExtraLabel01.AutoSize = true;
        primaryExtraLabel01.Dock = DockStyle.Fill;
        primaryExtraLabel01.Location = new Point(3, 0);
        primaryExtraLabel01.Name = StringLookup.GetString(1528194896);
        primaryExtraLabel01.Size = new Size(1, 16);
        primaryExtraLabel01.TabIndex = 10;
        primaryExtraLabel01.Text = StringLookup.GetString(1528197896);
        primaryExtraLabel01.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel36.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel36.Controls.Add(primaryExtraCheck02);
        primaryPanel36.Dock = DockStyle.Fill;
        primaryPanel36.Location = new Point(115, 0);
        primaryPanel36.Margin = new Padding(0);
        primaryPanel36.Name = StringLookup.GetString(1528194914);
        primaryPanel36.Size = new Size(83, 18);
        primaryPanel36.TabIndex = 13;

        primaryExtraCheck02.AutoSize = true;
        primaryExtraCheck02.CheckAlign = ContentAlignment.MiddleCenter;
        primaryExtraCheck02.Dock = DockStyle.Fill;
        primaryExtraCheck02.Location = new Point(0, 0);
        primaryExtraCheck02.Name = StringLookup.GetString(1528210647);
        primaryExtraCheck02.Size = new Size(81, 16);
        primaryExtraCheck02.TabIndex = 9;
        primaryExtraCheck02.UseVisualStyleBackColor = true;

        primaryPanel37.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel37.Dock = DockStyle.Fill;
        primaryPanel37.Location = new Point(-50, 0);
        primaryPanel37.Margin = new Padding(0);
        primaryPanel37.Name = StringLookup.GetString(1528194924);
        primaryPanel37.Size = new Size(165, 18);
        primaryPanel37.TabIndex = 11;

        primaryExtraSlider02.Dock = DockStyle.Fill;
        primaryExtraSlider02.LargeChange = 15;
        primaryExtraSlider02.Location = new Point(0, 0);
        primaryExtraSlider02.Margin = new Padding(0);
        primaryExtraSlider02.Maximum = 359;
        primaryExtraSlider02.Name = StringLookup.GetString(1528194942);
        primaryExtraSlider02.Size = new Size(132, 45);
        primaryExtraSlider02.SmallChange = 15;
        primaryExtraSlider02.TabIndex = 8;
        primaryExtraSlider02.TickFrequency = 15;

        primaryExtraBox02.Anchor = AnchorStyles.None;
        primaryExtraBox02.Location = new Point(135, 3);
        primaryExtraBox02.MaxLength = 3;
        primaryExtraBox02.Name = StringLookup.GetString(1528194958);
        primaryExtraBox02.Size = new Size(25, 20);
        primaryExtraBox02.TabIndex = 6;

        primaryPanel38.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel38.Dock = DockStyle.Fill;
        primaryPanel38.Location = new Point(0, 0);
        primaryPanel38.Margin = new Padding(0);
        primaryPanel38.Name = StringLookup.GetString(1528194969);
        primaryPanel38.Size = new Size(1, 18);
        primaryPanel38.TabIndex = 12;

        primaryExtraLabel02.AutoSize = true;
        primaryExtraLabel02.Dock = DockStyle.Fill;
        primaryExtraLabel02.Location = new Point(3, 0);
        primaryExtraLabel02.Name = StringLookup.GetString(1528194987);
        primaryExtraLabel02.Size = new Size(1, 16);
        primaryExtraLabel02.TabIndex = 10;
        primaryExtraLabel02.Text = StringLookup.GetString(1528198041);
        primaryExtraLabel02.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel40.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel40.Controls.Add(primaryExtraCheck03);
        primaryPanel40.Dock = DockStyle.Fill;
        primaryPanel40.Location = new Point(115, 0);
        primaryPanel40.Margin = new Padding(0);
        primaryPanel40.Name = StringLookup.GetString(1528194997);
        primaryPanel40.Size = new Size(83, 18);
        primaryPanel40.TabIndex = 13;

        primaryExtraCheck03.AutoSize = true;
        primaryExtraCheck03.CheckAlign = ContentAlignment.MiddleCenter;
        primaryExtraCheck03.Dock = DockStyle.Fill;
        primaryExtraCheck03.Location = new Point(0, 0);
        primaryExtraCheck03.Name = StringLookup.GetString(1528210685);
        primaryExtraCheck03.Size = new Size(81, 16);
        primaryExtraCheck03.TabIndex = 9;
        primaryExtraCheck03.UseVisualStyleBackColor = true;

        primaryPanel41.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel41.Dock = DockStyle.Fill;
        primaryPanel41.Location = new Point(-50, 0);
        primaryPanel41.Margin = new Padding(0);
        primaryPanel41.Name = StringLookup.GetString(1528195015);
        primaryPanel41.Size = new Size(165, 18);
        primaryPanel41.TabIndex = 11;

        primaryExtraSlider03.Dock = DockStyle.Fill;
        primaryExtraSlider03.LargeChange = 15;
        primaryExtraSlider03.Location = new Point(0, 0);
        primaryExtraSlider03.Margin = new Padding(0);
        primaryExtraSlider03.Maximum = 359;
        primaryExtraSlider03.Name = StringLookup.GetString(1528195025);
        primaryExtraSlider03.Size = new Size(132, 45);
        primaryExtraSlider03.SmallChange = 15;
        primaryExtraSlider03.TabIndex = 8;
        primaryExtraSlider03.TickFrequency = 15;

        primaryExtraBox03.Anchor = AnchorStyles.None;
        primaryExtraBox03.Location = new Point(135, 3);
        primaryExtraBox03.MaxLength = 3;
        primaryExtraBox03.Name = StringLookup.GetString(1528195041);
        primaryExtraBox03.Size = new Size(25, 20);
        primaryExtraBox03.TabIndex = 6;

        primaryPanel42.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel42.Dock = DockStyle.Fill;
        primaryPanel42.Location = new Point(0, 0);
        primaryPanel42.Margin = new Padding(0);
        primaryPanel42.Name = StringLookup.GetString(1528195056);
        primaryPanel42.Size = new Size(1, 18);
        primaryPanel42.TabIndex = 12;

        primaryExtraLabel03.AutoSize = true;
        primaryExtraLabel03.Dock = DockStyle.Fill;
        primaryExtraLabel03.Location = new Point(3, 0);
        primaryExtraLabel03.Name = StringLookup.GetString(1528193026);
        primaryExtraLabel03.Size = new Size(1, 16);
        primaryExtraLabel03.TabIndex = 10;
        primaryExtraLabel03.Text = StringLookup.GetString(1528196142);
        primaryExtraLabel03.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel44.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel44.Controls.Add(primaryExtraCheck04);
        primaryPanel44.Dock = DockStyle.Fill;
        primaryPanel44.Location = new Point(115, 0);
        primaryPanel44.Margin = new Padding(0);
        primaryPanel44.Name = StringLookup.GetString(1528193036);
        primaryPanel44.Size = new Size(83, 18);
        primaryPanel44.TabIndex = 13;

        primaryExtraCheck04.AutoSize = true;
        primaryExtraCheck04.CheckAlign = ContentAlignment.MiddleCenter;
        primaryExtraCheck04.Dock = DockStyle.Fill;
        primaryExtraCheck04.Location = new Point(0, 0);
        primaryExtraCheck04.Name = StringLookup.GetString(1528210728);
        primaryExtraCheck04.Size = new Size(81, 16);
        primaryExtraCheck04.TabIndex = 9;
        primaryExtraCheck04.UseVisualStyleBackColor = true;

        primaryPanel45.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel45.Dock = DockStyle.Fill;
        primaryPanel45.Location = new Point(-50, 0);
        primaryPanel45.Margin = new Padding(0);
        primaryPanel45.Name = StringLookup.GetString(1528193054);
        primaryPanel45.Size = new Size(165, 18);
        primaryPanel45.TabIndex = 11;

        primaryExtraSlider04.Dock = DockStyle.Fill;
        primaryExtraSlider04.LargeChange = 15;
        primaryExtraSlider04.Location = new Point(0, 0);
        primaryExtraSlider04.Margin = new Padding(0);
        primaryExtraSlider04.Maximum = 359;
        primaryExtraSlider04.Name = StringLookup.GetString(1528193064);
        primaryExtraSlider04.Size = new Size(132, 45);
        primaryExtraSlider04.SmallChange = 15;
        primaryExtraSlider04.TabIndex = 8;
        primaryExtraSlider04.TickFrequency = 15;

        primaryExtraBox04.Anchor = AnchorStyles.None;
        primaryExtraBox04.Location = new Point(135, 3);
        primaryExtraBox04.MaxLength = 3;
        primaryExtraBox04.Name = StringLookup.GetString(1528193081);
        primaryExtraBox04.Size = new Size(25, 20);
        primaryExtraBox04.TabIndex = 6;

        primaryPanel46.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel46.Dock = DockStyle.Fill;
        primaryPanel46.Location = new Point(0, 0);
        primaryPanel46.Margin = new Padding(0);
        primaryPanel46.Name = StringLookup.GetString(1528193097);
        primaryPanel46.Size = new Size(1, 18);
        primaryPanel46.TabIndex = 12;

        primaryExtraLabel04.AutoSize = true;
        primaryExtraLabel04.Dock = DockStyle.Fill;
        primaryExtraLabel04.Location = new Point(3, 0);
        primaryExtraLabel04.Name = StringLookup.GetString(1528193115);
        primaryExtraLabel04.Size = new Size(1, 16);
        primaryExtraLabel04.TabIndex = 10;
        primaryExtraLabel04.Text = StringLookup.GetString(1528196287);
        primaryExtraLabel04.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel48.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel48.Controls.Add(primaryExtraCheck05);
        primaryPanel48.Dock = DockStyle.Fill;
        primaryPanel48.Location = new Point(115, 0);
        primaryPanel48.Margin = new Padding(0);
        primaryPanel48.Name = StringLookup.GetString(1528193125);
        primaryPanel48.Size = new Size(83, 18);
        primaryPanel48.TabIndex = 13;

        primaryExtraCheck05.AutoSize = true;
        primaryExtraCheck05.CheckAlign = ContentAlignment.MiddleCenter;
        primaryExtraCheck05.Dock = DockStyle.Fill;
        primaryExtraCheck05.Location = new Point(0, 0);
        primaryExtraCheck05.Name = StringLookup.GetString(1528210772);
        primaryExtraCheck05.Size = new Size(81, 16);
        primaryExtraCheck05.TabIndex = 9;
        primaryExtraCheck05.UseVisualStyleBackColor = true;

        primaryPanel49.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel49.Dock = DockStyle.Fill;
        primaryPanel49.Location = new Point(-50, 0);
        primaryPanel49.Margin = new Padding(0);
        primaryPanel49.Name = StringLookup.GetString(1528193143);
        primaryPanel49.Size = new Size(165, 18);
        primaryPanel49.TabIndex = 11;

        primaryExtraSlider05.Dock = DockStyle.Fill;
        primaryExtraSlider05.LargeChange = 15;
        primaryExtraSlider05.Location = new Point(0, 0);
        primaryExtraSlider05.Margin = new Padding(0);
        primaryExtraSlider05.Maximum = 359;
        primaryExtraSlider05.Name = StringLookup.GetString(1528193153);
        primaryExtraSlider05.Size = new Size(132, 45);
        primaryExtraSlider05.SmallChange = 15;
        primaryExtraSlider05.TabIndex = 8;
        primaryExtraSlider05.TickFrequency = 15;

        primaryExtraBox05.Anchor = AnchorStyles.None;
        primaryExtraBox05.Location = new Point(135, 3);
        primaryExtraBox05.MaxLength = 3;
        primaryExtraBox05.Name = StringLookup.GetString(1528193174);
        primaryExtraBox05.Size = new Size(25, 20);
        primaryExtraBox05.TabIndex = 6;

        primaryPanel50.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel50.Dock = DockStyle.Fill;
        primaryPanel50.Location = new Point(0, 0);
        primaryPanel50.Margin = new Padding(0);
        primaryPanel50.Name = StringLookup.GetString(1528193190);
        primaryPanel50.Size = new Size(1, 18);
        primaryPanel50.TabIndex = 12;

        primaryExtraLabel05.AutoSize = true;
        primaryExtraLabel05.Dock = DockStyle.Fill;
        primaryExtraLabel05.Location = new Point(3, 0);
        primaryExtraLabel05.Name = StringLookup.GetString(1528193200);
        primaryExtraLabel05.Size = new Size(1, 16);
        primaryExtraLabel05.TabIndex = 10;
        primaryExtraLabel05.Text = StringLookup.GetString(1528196453);
        primaryExtraLabel05.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel52.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel52.Controls.Add(primaryExtraCheck06);
        primaryPanel52.Dock = DockStyle.Fill;
        primaryPanel52.Location = new Point(115, 0);
        primaryPanel52.Margin = new Padding(0);
        primaryPanel52.Name = StringLookup.GetString(1528193218);
        primaryPanel52.Size = new Size(83, 18);
        primaryPanel52.TabIndex = 13;

        primaryExtraCheck06.AutoSize = true;
        primaryExtraCheck06.CheckAlign = ContentAlignment.MiddleCenter;
        primaryExtraCheck06.Dock = DockStyle.Fill;
        primaryExtraCheck06.Location = new Point(0, 0);
        primaryExtraCheck06.Name = StringLookup.GetString(1528193228);
        primaryExtraCheck06.Size = new Size(81, 16);
        primaryExtraCheck06.TabIndex = 9;
        primaryExtraCheck06.UseVisualStyleBackColor = true;

        primaryPanel53.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel53.Dock = DockStyle.Fill;
        primaryPanel53.Location = new Point(-50, 0);
        primaryPanel53.Margin = new Padding(0);
        primaryPanel53.Name = StringLookup.GetString(1528193245);
        primaryPanel53.Size = new Size(165, 18);
        primaryPanel53.TabIndex = 11;

        primaryExtraSlider06.Dock = DockStyle.Fill;
        primaryExtraSlider06.LargeChange = 15;
        primaryExtraSlider06.Location = new Point(0, 0);
        primaryExtraSlider06.Margin = new Padding(0);
        primaryExtraSlider06.Maximum = 359;
        primaryExtraSlider06.Name = StringLookup.GetString(1528193263);
        primaryExtraSlider06.Size = new Size(132, 45);
        primaryExtraSlider06.SmallChange = 15;
        primaryExtraSlider06.TabIndex = 8;
        primaryExtraSlider06.TickFrequency = 15;

        primaryExtraBox06.Anchor = AnchorStyles.None;
        primaryExtraBox06.Location = new Point(135, 3);
        primaryExtraBox06.MaxLength = 3;
        primaryExtraBox06.Name = StringLookup.GetString(1528193276);
        primaryExtraBox06.Size = new Size(25, 20);
        primaryExtraBox06.TabIndex = 6;

        primaryPanel54.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel54.Dock = DockStyle.Fill;
        primaryPanel54.Location = new Point(0, 0);
        primaryPanel54.Margin = new Padding(0);
        primaryPanel54.Name = StringLookup.GetString(1528193292);
        primaryPanel54.Size = new Size(1, 18);
        primaryPanel54.TabIndex = 12;

        primaryExtraLabel06.AutoSize = true;
        primaryExtraLabel06.Dock = DockStyle.Fill;
        primaryExtraLabel06.Location = new Point(3, 0);
        primaryExtraLabel06.Name = StringLookup.GetString(1528193310);
        primaryExtraLabel06.Size = new Size(1, 16);
        primaryExtraLabel06.TabIndex = 10;
        primaryExtraLabel06.Text = StringLookup.GetString(1528196602);
        primaryExtraLabel06.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel56.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel56.Controls.Add(primaryLayout32);
        primaryPanel56.Dock = DockStyle.Fill;
        primaryPanel56.Location = new Point(115, 0);
        primaryPanel56.Margin = new Padding(0);
        primaryPanel56.Name = StringLookup.GetString(1528193320);
        primaryPanel56.Size = new Size(83, 18);
        primaryPanel56.TabIndex = 13;

        primaryLayout32.ColumnCount = 1;
        primaryLayout32.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout32.Controls.Add(primaryExtraLabel07, 0, 0);
        primaryLayout32.Dock = DockStyle.Fill;
        primaryLayout32.Location = new Point(0, 0);
        primaryLayout32.Name = StringLookup.GetString(1528228967);
        primaryLayout32.RowCount = 1;
        primaryLayout32.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout32.Size = new Size(81, 16);
        primaryLayout32.TabIndex = 1;

        primaryExtraLabel07.AutoSize = true;
        primaryExtraLabel07.Dock = DockStyle.Fill;
        primaryExtraLabel07.Location = new Point(3, 0);
        primaryExtraLabel07.Name = StringLookup.GetString(1528193338);
        primaryExtraLabel07.Size = new Size(75, 16);
        primaryExtraLabel07.TabIndex = 0;
        primaryExtraLabel07.Text = StringLookup.GetString(1528196661);
        primaryExtraLabel07.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel57.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel57.Controls.Add(primaryLayout33);
        primaryPanel57.Dock = DockStyle.Fill;
        primaryPanel57.Location = new Point(-50, 0);
        primaryPanel57.Margin = new Padding(0);
        primaryPanel57.Name = StringLookup.GetString(1528193348);
        primaryPanel57.Size = new Size(165, 18);
        primaryPanel57.TabIndex = 11;

        primaryLayout33.ColumnCount = 1;
        primaryLayout33.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout33.Controls.Add(primaryExtraLabel08, 0, 0);
        primaryLayout33.Dock = DockStyle.Fill;
        primaryLayout33.Location = new Point(0, 0);
        primaryLayout33.Name = StringLookup.GetString(1528229783);
        primaryLayout33.RowCount = 1;
        primaryLayout33.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        primaryLayout33.Size = new Size(163, 16);
        primaryLayout33.TabIndex = 0;

        primaryExtraLabel08.AutoSize = true;
        primaryExtraLabel08.Dock = DockStyle.Fill;
        primaryExtraLabel08.Location = new Point(3, 0);
        primaryExtraLabel08.Name = StringLookup.GetString(1528193366);
        primaryExtraLabel08.Size = new Size(157, 16);
        primaryExtraLabel08.TabIndex = 1;
        primaryExtraLabel08.Text = StringLookup.GetString(1528196734);
        primaryExtraLabel08.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel58.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel58.Dock = DockStyle.Fill;
        primaryPanel58.Location = new Point(0, 0);
        primaryPanel58.Margin = new Padding(0);
        primaryPanel58.Name = StringLookup.GetString(1528193376);
        primaryPanel58.Size = new Size(1, 18);
        primaryPanel58.TabIndex = 12;

        primaryExtraLabel09.AutoSize = true;
        primaryExtraLabel09.Dock = DockStyle.Fill;
        primaryExtraLabel09.Location = new Point(3, 0);
        primaryExtraLabel09.Name = StringLookup.GetString(1528193394);
        primaryExtraLabel09.Size = new Size(1, 16);
        primaryExtraLabel09.TabIndex = 2;
        primaryExtraLabel09.Text = StringLookup.GetString(1528196799);
        primaryExtraLabel09.TextAlign = ContentAlignment.MiddleCenter;

        primaryPanel59.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel59.Location = new Point(0, 0);
        primaryPanel59.Name = StringLookup.GetString(1528193404);
        primaryPanel59.Size = new Size(200, 100);
        primaryPanel59.TabIndex = 0;

        primaryLayout34.ColumnCount = 3;
        primaryLayout34.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        primaryLayout34.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 165F));
        primaryLayout34.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 83F));
        primaryLayout34.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        primaryLayout34.Controls.Add(primaryPanel60, 2, 0);
        primaryLayout34.Controls.Add(primaryPanel61, 1, 0);
        primaryLayout34.Location = new Point(0, 0);
        primaryLayout34.Name = StringLookup.GetString(1528229573);
        primaryLayout34.RowCount = 1;
        primaryLayout34.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        primaryLayout34.Size = new Size(200, 100);
        primaryLayout34.TabIndex = 0;

        primaryPanel60.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel60.Controls.Add(primaryExtraCheck07);
        primaryPanel60.Dock = DockStyle.Fill;
        primaryPanel60.Location = new Point(117, 0);
        primaryPanel60.Margin = new Padding(0);
        primaryPanel60.Name = StringLookup.GetString(1528193422);
        primaryPanel60.Size = new Size(83, 100);
        primaryPanel60.TabIndex = 13;

        primaryExtraCheck07.AutoSize = true;
        primaryExtraCheck07.CheckAlign = ContentAlignment.MiddleCenter;
        primaryExtraCheck07.Dock = DockStyle.Fill;
        primaryExtraCheck07.Location = new Point(0, 0);
        primaryExtraCheck07.Name = StringLookup.GetString(1528193432);
        primaryExtraCheck07.Size = new Size(81, 98);
        primaryExtraCheck07.TabIndex = 9;
        primaryExtraCheck07.UseVisualStyleBackColor = true;

        primaryPanel61.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel61.Dock = DockStyle.Fill;
        primaryPanel61.Location = new Point(-48, 0);
        primaryPanel61.Margin = new Padding(0);
        primaryPanel61.Name = StringLookup.GetString(1528193449);
        primaryPanel61.Size = new Size(165, 100);
        primaryPanel61.TabIndex = 11;

        primaryExtraSlider07.Dock = DockStyle.Fill;
        primaryExtraSlider07.LargeChange = 15;
        primaryExtraSlider07.Location = new Point(0, 0);
        primaryExtraSlider07.Margin = new Padding(0);
        primaryExtraSlider07.Maximum = 359;
        primaryExtraSlider07.Name = StringLookup.GetString(1528193467);
        primaryExtraSlider07.Size = new Size(132, 45);
        primaryExtraSlider07.SmallChange = 15;
        primaryExtraSlider07.TabIndex = 8;
        primaryExtraSlider07.TickFrequency = 15;

        primaryExtraBox07.Anchor = AnchorStyles.None;
        primaryExtraBox07.Location = new Point(135, 39);
        primaryExtraBox07.MaxLength = 3;
        primaryExtraBox07.Name = StringLookup.GetString(1528193480);
        primaryExtraBox07.Size = new Size(25, 20);
        primaryExtraBox07.TabIndex = 6;

        primaryPanel62.BorderStyle = BorderStyle.FixedSingle;
        primaryPanel62.Location = new Point(0, 0);
        primaryPanel62.Name = StringLookup.GetString(1528193496);
        primaryPanel62.Size = new Size(200, 100);
        primaryPanel62.TabIndex = 0;

        primaryLayout35.ColumnCount = 1;
        primaryLayout35.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout35.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        primaryLayout35.Dock = DockStyle.Fill;
        primaryLayout35.Location = new Point(0, 0);
        primaryLayout35.Margin = new Padding(0);
        primaryLayout35.Name = StringLookup.GetString(1528229602);
        primaryLayout35.RowCount = 1;
        primaryLayout35.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        primaryLayout35.Size = new Size(200, 100);
        primaryLayout35.TabIndex = 0;

        primaryExtraLabel10.AutoSize = true;
        primaryExtraLabel10.Dock = DockStyle.Fill;
        primaryExtraLabel10.Location = new Point(3, 0);
        primaryExtraLabel10.Name = StringLookup.GetString(1528193514);
        primaryExtraLabel10.Size = new Size(194, 100);
        primaryExtraLabel10.TabIndex = 10;
        primaryExtraLabel10.Text = StringLookup.GetString(1528196914);
        primaryExtraLabel10.TextAlign = ContentAlignment.MiddleCenter;

        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(351, 393);
        Controls.Add(primaryLayout01);
        Icon = (Icon)resources.GetObject(StringLookup.GetString(1528222180));
        Name = StringLookup.GetString(1528193524);
        ShowIcon = false;
        Text = StringLookup.GetString(1528193549);
        FormClosed += this.OnFormClosed;
        ((ISupportInitialize)primaryChannel0Slider).EndInit();
        tabControl.ResumeLayout(false);
        primaryTab.ResumeLayout(false);
        primaryPanel08.ResumeLayout(false);
        primaryLayout02.ResumeLayout(false);
        primaryChannel7Panel.ResumeLayout(false);
        primaryLayout28.ResumeLayout(false);
        primaryPanel27.ResumeLayout(false);
        primaryPanel27.PerformLayout();
        primaryPanel28.ResumeLayout(false);
        primaryLayout29.ResumeLayout(false);
        primaryLayout29.PerformLayout();
        ((ISupportInitialize)primaryChannel7Slider).EndInit();
        primaryPanel29.ResumeLayout(false);
        primaryLayout30.ResumeLayout(false);
        primaryLayout30.PerformLayout();
        primaryChannel6Panel.ResumeLayout(false);
        primaryLayout10.ResumeLayout(false);
        primaryPanel09.ResumeLayout(false);
        primaryPanel09.PerformLayout();
        primaryPanel10.ResumeLayout(false);
        primaryLayout11.ResumeLayout(false);
        primaryLayout11.PerformLayout();
        ((ISupportInitialize)primaryChannel6Slider).EndInit();
        primaryPanel11.ResumeLayout(false);
        primaryLayout12.ResumeLayout(false);
        primaryLayout12.PerformLayout();
        primaryChannel4Panel.ResumeLayout(false);
        primaryLayout13.ResumeLayout(false);
        primaryPanel12.ResumeLayout(false);
        primaryPanel12.PerformLayout();
        primaryPanel13.ResumeLayout(false);
        primaryLayout14.ResumeLayout(false);
        primaryLayout14.PerformLayout();
        ((ISupportInitialize)primaryChannel4Slider).EndInit();
        primaryPanel14.ResumeLayout(false);
        primaryLayout15.ResumeLayout(false);
        primaryLayout15.PerformLayout();
        primaryChannel5Panel.ResumeLayout(false);
        primaryLayout16.ResumeLayout(false);
        primaryPanel15.ResumeLayout(false);
        primaryPanel15.PerformLayout();
        primaryPanel16.ResumeLayout(false);
        primaryLayout17.ResumeLayout(false);
        primaryLayout17.PerformLayout();
        ((ISupportInitialize)primaryChannel5Slider).EndInit();
        primaryPanel17.ResumeLayout(false);
        primaryLayout18.ResumeLayout(false);
        primaryLayout18.PerformLayout();
        primaryChannel3Panel.ResumeLayout(false);
        primaryLayout19.ResumeLayout(false);
        primaryPanel18.ResumeLayout(false);
        primaryPanel18.PerformLayout();
        primaryPanel19.ResumeLayout(false);
        primaryLayout20.ResumeLayout(false);
        primaryLayout20.PerformLayout();
        ((ISupportInitialize)primaryChannel3Slider).EndInit();
        primaryPanel20.ResumeLayout(false);
        primaryLayout21.ResumeLayout(false);
        primaryLayout21.PerformLayout();
        primaryChannel2Panel.ResumeLayout(false);
        primaryLayout22.ResumeLayout(false);
        primaryPanel21.ResumeLayout(false);
        primaryPanel21.PerformLayout();
        primaryPanel22.ResumeLayout(false);
        primaryLayout23.ResumeLayout(false);
        primaryLayout23.PerformLayout();
        ((ISupportInitialize)primaryChannel2Slider).EndInit();
        primaryPanel23.ResumeLayout(false);
        primaryLayout24.ResumeLayout(false);
        primaryLayout24.PerformLayout();
        primaryChannel1Panel.ResumeLayout(false);
        primaryLayout25.ResumeLayout(false);
        primaryPanel24.ResumeLayout(false);
        primaryPanel24.PerformLayout();
        primaryPanel25.ResumeLayout(false);
        primaryLayout26.ResumeLayout(false);
        primaryLayout26.PerformLayout();
        ((ISupportInitialize)primaryChannel1Slider).EndInit();
        primaryPanel26.ResumeLayout(false);
        primaryLayout27.ResumeLayout(false);
        primaryLayout27.PerformLayout();
        primaryPanel04.ResumeLayout(false);
        primaryLayout06.ResumeLayout(false);
        primaryPanel05.ResumeLayout(false);
        primaryLayout07.ResumeLayout(false);
        primaryLayout07.PerformLayout();
        primaryPanel06.ResumeLayout(false);
        primaryLayout08.ResumeLayout(false);
        primaryLayout08.PerformLayout();
        primaryPanel07.ResumeLayout(false);
        primaryLayout09.ResumeLayout(false);
        primaryLayout09.PerformLayout();
        primaryChannel0Panel.ResumeLayout(false);
        primaryLayout03.ResumeLayout(false);
        primaryPanel02.ResumeLayout(false);
        primaryPanel02.PerformLayout();
        primaryPanel01.ResumeLayout(false);
        primaryLayout04.ResumeLayout(false);
        primaryLayout04.PerformLayout();
        primaryPanel03.ResumeLayout(false);
        primaryLayout05.ResumeLayout(false);
        primaryLayout05.PerformLayout();
        secondaryTab.ResumeLayout(false);
        secondaryPanel31.ResumeLayout(false);
        secondaryLayout01.ResumeLayout(false);
        secondaryChannel7Panel.ResumeLayout(false);
        secondaryLayout02.ResumeLayout(false);
        secondaryPanel01.ResumeLayout(false);
        secondaryPanel01.PerformLayout();
        secondaryPanel02.ResumeLayout(false);
        secondaryLayout03.ResumeLayout(false);
        secondaryLayout03.PerformLayout();
        ((ISupportInitialize)secondaryChannel7Slider).EndInit();
        secondaryPanel03.ResumeLayout(false);
        secondaryLayout04.ResumeLayout(false);
        secondaryLayout04.PerformLayout();
        secondaryChannel6Panel.ResumeLayout(false);
        secondaryLayout05.ResumeLayout(false);
        secondaryPanel04.ResumeLayout(false);
        secondaryPanel04.PerformLayout();
        secondaryPanel05.ResumeLayout(false);
        secondaryLayout06.ResumeLayout(false);
        secondaryLayout06.PerformLayout();
        ((ISupportInitialize)secondaryChannel6Slider).EndInit();
        secondaryPanel06.ResumeLayout(false);
        secondaryLayout07.ResumeLayout(false);
        secondaryLayout07.PerformLayout();
        secondaryChannel4Panel.ResumeLayout(false);
        secondaryLayout08.ResumeLayout(false);
        secondaryPanel07.ResumeLayout(false);
        secondaryPanel07.PerformLayout();
        secondaryPanel08.ResumeLayout(false);
        secondaryLayout09.ResumeLayout(false);
        secondaryLayout09.PerformLayout();
        ((ISupportInitialize)secondaryChannel4Slider).EndInit();
        secondaryPanel09.ResumeLayout(false);
        secondaryLayout10.ResumeLayout(false);
        secondaryLayout10.PerformLayout();
        secondaryChannel5Panel.ResumeLayout(false);
        secondaryLayout11.ResumeLayout(false);
        secondaryPanel10.ResumeLayout(false);
        secondaryPanel10.PerformLayout();
        secondaryPanel11.ResumeLayout(false);
        secondaryLayout12.ResumeLayout(false);
        secondaryLayout12.PerformLayout();
        ((ISupportInitialize)secondaryChannel5Slider).EndInit();
        secondaryPanel12.ResumeLayout(false);
        secondaryLayout13.ResumeLayout(false);
        secondaryLayout13.PerformLayout();
        secondaryChannel3Panel.ResumeLayout(false);
        secondaryLayout14.ResumeLayout(false);
        secondaryPanel13.ResumeLayout(false);
        secondaryPanel13.PerformLayout();
        secondaryPanel14.ResumeLayout(false);
        secondaryLayout15.ResumeLayout(false);
        secondaryLayout15.PerformLayout();
        ((ISupportInitialize)secondaryChannel3Slider).EndInit();
        secondaryPanel15.ResumeLayout(false);
        secondaryLayout16.ResumeLayout(false);
        secondaryLayout16.PerformLayout();
        secondaryChannel2Panel.ResumeLayout(false);
        secondaryLayout17.ResumeLayout(false);
        secondaryPanel16.ResumeLayout(false);
        secondaryPanel16.PerformLayout();
        secondaryPanel17.ResumeLayout(false);
        secondaryLayout18.ResumeLayout(false);
        secondaryLayout18.PerformLayout();
        ((ISupportInitialize)secondaryChannel2Slider).EndInit();
        secondaryPanel18.ResumeLayout(false);
        secondaryLayout19.ResumeLayout(false);
        secondaryLayout19.PerformLayout();
        secondaryChannel1Panel.ResumeLayout(false);
        secondaryLayout20.ResumeLayout(false);
        secondaryPanel19.ResumeLayout(false);
        secondaryPanel19.PerformLayout();
        secondaryPanel20.ResumeLayout(false);
        secondaryLayout21.ResumeLayout(false);
        secondaryLayout21.PerformLayout();
        ((ISupportInitialize)secondaryChannel1Slider).EndInit();
        secondaryPanel21.ResumeLayout(false);
        secondaryLayout22.ResumeLayout(false);
        secondaryLayout22.PerformLayout();
        secondaryPanel22.ResumeLayout(false);
        secondaryLayout23.ResumeLayout(false);
        secondaryPanel23.ResumeLayout(false);
        secondaryLayout24.ResumeLayout(false);
        secondaryLayout24.PerformLayout();
        secondaryPanel24.ResumeLayout(false);
        secondaryLayout25.ResumeLayout(false);
        secondaryLayout25.PerformLayout();
        secondaryPanel25.ResumeLayout(false);
        secondaryLayout26.ResumeLayout(false);
        secondaryLayout26.PerformLayout();
        secondaryChannel0Panel.ResumeLayout(false);
        secondaryLayout27.ResumeLayout(false);
        secondaryPanel28.ResumeLayout(false);
        secondaryPanel28.PerformLayout();
        secondaryPanel29.ResumeLayout(false);
        secondaryLayout28.ResumeLayout(false);
        secondaryLayout28.PerformLayout();
        ((ISupportInitialize)secondaryChannel0Slider).EndInit();
        secondaryPanel30.ResumeLayout(false);
        secondaryLayout29.ResumeLayout(false);
        secondaryLayout29.PerformLayout();
        primaryLayout01.ResumeLayout(false);
        primaryLayout31.ResumeLayout(false);
        primaryPanel32.ResumeLayout(false);
        primaryPanel32.PerformLayout();
        ((ISupportInitialize)primaryExtraSlider01).EndInit();
        primaryPanel36.ResumeLayout(false);
        primaryPanel36.PerformLayout();
        ((ISupportInitialize)primaryExtraSlider02).EndInit();
        primaryPanel40.ResumeLayout(false);
        primaryPanel40.PerformLayout();
        ((ISupportInitialize)primaryExtraSlider03).EndInit();
        primaryPanel44.ResumeLayout(false);
        primaryPanel44.PerformLayout();
        ((ISupportInitialize)primaryExtraSlider04).EndInit();
        primaryPanel48.ResumeLayout(false);
        primaryPanel48.PerformLayout();
        ((ISupportInitialize)primaryExtraSlider05).EndInit();
        primaryPanel52.ResumeLayout(false);
        primaryPanel52.PerformLayout();
        ((ISupportInitialize)primaryExtraSlider06).EndInit();
        primaryPanel56.ResumeLayout(false);
        primaryLayout32.ResumeLayout(false);
        primaryLayout32.PerformLayout();
        primaryPanel57.ResumeLayout(false);
        primaryLayout33.ResumeLayout(false);
        primaryLayout33.PerformLayout();
        primaryLayout34.ResumeLayout(false);
        primaryPanel60.ResumeLayout(false);
        primaryPanel60.PerformLayout();
        ((ISupportInitialize)primaryExtraSlider07).EndInit();
        ResumeLayout(false);
    }
}
