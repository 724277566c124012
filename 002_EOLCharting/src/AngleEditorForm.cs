/*
 * Edits angle values for the channels of a primary and a secondary axis in a two-tab form, and
 * passes committed values and primary check states to the IPageGrid it is given. The constructor
 * fills each tab from a table of names and types, an angle array and a flag array. It enables only
 * the channel panels whose type matches one of seven known keys, then shows the form. A typed
 * angle from 0 to 359 is sent to the grid, through AppendRow on the primary tab and InsertRow on
 * the secondary, and a value typed for channel 0 is copied to every enabled channel. The
 * suppressEvents flag stops code-driven check changes from re-running the toggle handlers, and the
 * check-state arrays are shared with the caller rather than copied.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

public sealed partial class AngleEditorForm : Form
{
    /// <summary>
    /// Grid that receives every committed angle (AppendRow or InsertRow), primary check-state
    /// exports, the read-only switch at construction and the save on close.
    /// </summary>
    private IPageGrid controller;
    /// <summary>
    /// While true, the toggle handlers ignore CheckedChanged events. It is raised around the
    /// constructor's population pass and around the code-driven master uncheck in the channel
    /// toggle handlers, so that those changes do not cascade back.
    /// </summary>
    private bool suppressEvents;
    /// <summary>
    /// Designer-managed container for components that need disposal along with the form.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Button actionButton;
    /// <summary>
    /// Each channel index 0 to 7 on each tab is built from the same set of controls: a panel whose
    /// Enabled state marks the channel as present, a check box, a slider, a text box holding the
    /// slider's value as text, and a label naming the channel.
    /// </summary>
    private TextBox primaryChannel0Box;
    private TrackBar primaryChannel0Slider;
    private TabControl tabControl;
    private TabPage primaryTab;
    private TableLayoutPanel primaryLayout01;
    private TableLayoutPanel primaryLayout02;
    /// <summary>
    /// Index 0 is the master channel of the primary tab. Its text handler pushes its value to
    /// channels 1 to 7, and its check box pushes its state to them.
    /// </summary>
    private Panel primaryChannel0Panel;
    private TableLayoutPanel primaryLayout03;
    private CheckBox primaryChannel0Check;
    private Label primaryChannel0Label;
    private Label primaryHeaderLabel01;
    private Label primaryHeaderLabel02;
    private Label primaryHeaderLabel03;
    private Panel primaryPanel01;
    private TableLayoutPanel primaryLayout04;
    private Panel primaryPanel02;
    private Panel primaryPanel03;
    private TableLayoutPanel primaryLayout05;
    private Panel primaryPanel04;
    private TableLayoutPanel primaryLayout06;
    private Panel primaryPanel05;
    private TableLayoutPanel primaryLayout07;
    private Panel primaryPanel06;
    private TableLayoutPanel primaryLayout08;
    private Panel primaryPanel07;
    private TableLayoutPanel primaryLayout09;
    private Panel primaryPanel08;
    private Panel primaryChannel6Panel;
    private TableLayoutPanel primaryLayout10;
    private Panel primaryPanel09;
    private CheckBox primaryChannel6Check;
    private Panel primaryPanel10;
    private TableLayoutPanel primaryLayout11;
    private TrackBar primaryChannel6Slider;
    private TextBox primaryChannel6Box;
    private Panel primaryPanel11;
    private TableLayoutPanel primaryLayout12;
    private Label primaryChannel6Label;
    private Panel primaryChannel4Panel;
    private TableLayoutPanel primaryLayout13;
    private Panel primaryPanel12;
    private CheckBox primaryChannel4Check;
    private Panel primaryPanel13;
    private TableLayoutPanel primaryLayout14;
    private TrackBar primaryChannel4Slider;
    private TextBox primaryChannel4Box;
    private Panel primaryPanel14;
    private TableLayoutPanel primaryLayout15;
    private Label primaryChannel4Label;
    private Panel primaryChannel5Panel;
    private TableLayoutPanel primaryLayout16;
    private Panel primaryPanel15;
    private CheckBox primaryChannel5Check;
    private Panel primaryPanel16;
    private TableLayoutPanel primaryLayout17;
    private TrackBar primaryChannel5Slider;
    private TextBox primaryChannel5Box;
    private Panel primaryPanel17;
    private TableLayoutPanel primaryLayout18;
    private Label primaryChannel5Label;
    private Panel primaryChannel3Panel;
    private TableLayoutPanel primaryLayout19;
    private Panel primaryPanel18;
    private CheckBox primaryChannel3Check;
    private Panel primaryPanel19;
    private TableLayoutPanel primaryLayout20;
    private TrackBar primaryChannel3Slider;
    private TextBox primaryChannel3Box;
    private Panel primaryPanel20;
    private TableLayoutPanel primaryLayout21;
    private Label primaryChannel3Label;
    private Panel primaryChannel2Panel;
    private TableLayoutPanel primaryLayout22;
    private Panel primaryPanel21;
    private CheckBox primaryChannel2Check;
    private Panel primaryPanel22;
    private TableLayoutPanel primaryLayout23;
    private TrackBar primaryChannel2Slider;
    private TextBox primaryChannel2Box;
    private Panel primaryPanel23;
    private TableLayoutPanel primaryLayout24;
    private Label primaryChannel2Label;
    private Panel primaryChannel1Panel;
    private TableLayoutPanel primaryLayout25;
    private Panel primaryPanel24;
    private CheckBox primaryChannel1Check;
    private Panel primaryPanel25;
    private TableLayoutPanel primaryLayout26;
    private TrackBar primaryChannel1Slider;
    private TextBox primaryChannel1Box;
    private Panel primaryPanel26;
    private TableLayoutPanel primaryLayout27;
    private Label primaryChannel1Label;
    private Panel primaryChannel7Panel;
    private TableLayoutPanel primaryLayout28;
    private Panel primaryPanel27;
    private CheckBox primaryChannel7Check;
    private Panel primaryPanel28;
    private TableLayoutPanel primaryLayout29;
    private TrackBar primaryChannel7Slider;
    private TextBox primaryChannel7Box;
    private Panel primaryPanel29;
    private TableLayoutPanel primaryLayout30;
    private Label primaryChannel7Label;
    private Panel primaryPanel30;
    private TableLayoutPanel primaryLayout31;
    private Panel primaryPanel31;
    private Panel primaryPanel32;
    private CheckBox primaryExtraCheck01;
    private Panel primaryPanel33;
    private TrackBar primaryExtraSlider01;
    private TextBox primaryExtraBox01;
    private Panel primaryPanel34;
    private Label primaryExtraLabel01;
    private Panel primaryPanel35;
    private Panel primaryPanel36;
    private CheckBox primaryExtraCheck02;
    private Panel primaryPanel37;
    private TrackBar primaryExtraSlider02;
    private TextBox primaryExtraBox02;
    private Panel primaryPanel38;
    private Label primaryExtraLabel02;
    private Panel primaryPanel39;
    private Panel primaryPanel40;
    private CheckBox primaryExtraCheck03;
    private Panel primaryPanel41;
    private TrackBar primaryExtraSlider03;
    private TextBox primaryExtraBox03;
    private Panel primaryPanel42;
    private Label primaryExtraLabel03;
    private Panel primaryPanel43;
    private Panel primaryPanel44;
    private CheckBox primaryExtraCheck04;
    private Panel primaryPanel45;
    private TrackBar primaryExtraSlider04;
    private TextBox primaryExtraBox04;
    private Panel primaryPanel46;
    private Label primaryExtraLabel04;
    private Panel primaryPanel47;
    private Panel primaryPanel48;
    private CheckBox primaryExtraCheck05;
    private Panel primaryPanel49;
    private TrackBar primaryExtraSlider05;
    private TextBox primaryExtraBox05;
    private Panel primaryPanel50;
    private Label primaryExtraLabel05;
    private Panel primaryPanel51;
    private Panel primaryPanel52;
    private CheckBox primaryExtraCheck06;
    private Panel primaryPanel53;
    private TrackBar primaryExtraSlider06;
    private TextBox primaryExtraBox06;
    private Panel primaryPanel54;
    private Label primaryExtraLabel06;
    private Panel primaryPanel55;
    private Panel primaryPanel56;
    private TableLayoutPanel primaryLayout32;
    private Label primaryExtraLabel07;
    private Panel primaryPanel57;
    private TableLayoutPanel primaryLayout33;
    private Label primaryExtraLabel08;
    private Panel primaryPanel58;
    private Label primaryExtraLabel09;
    private Panel primaryPanel59;
    private TableLayoutPanel primaryLayout34;
    private Panel primaryPanel60;
    private CheckBox primaryExtraCheck07;
    private Panel primaryPanel61;
    private TrackBar primaryExtraSlider07;
    private TextBox primaryExtraBox07;
    private Panel primaryPanel62;
    private TableLayoutPanel primaryLayout35;
    private Label primaryExtraLabel10;
    private TabPage secondaryTab;
    private TableLayoutPanel secondaryLayout01;
    private Panel secondaryChannel7Panel;
    private TableLayoutPanel secondaryLayout02;
    private Panel secondaryPanel01;
    private CheckBox secondaryChannel7Check;
    private Panel secondaryPanel02;
    private TableLayoutPanel secondaryLayout03;
    private TrackBar secondaryChannel7Slider;
    private TextBox secondaryChannel7Box;
    private Panel secondaryPanel03;
    private TableLayoutPanel secondaryLayout04;
    private Label secondaryChannel7Label;
    private Panel secondaryChannel6Panel;
    private TableLayoutPanel secondaryLayout05;
    private Panel secondaryPanel04;
    private CheckBox secondaryChannel6Check;
    private Panel secondaryPanel05;
    private TableLayoutPanel secondaryLayout06;
    private TrackBar secondaryChannel6Slider;
    private TextBox secondaryChannel6Box;
    private Panel secondaryPanel06;
    private TableLayoutPanel secondaryLayout07;
    private Label secondaryChannel6Label;
    private Panel secondaryChannel4Panel;
    private TableLayoutPanel secondaryLayout08;
    private Panel secondaryPanel07;
    private CheckBox secondaryChannel4Check;
    private Panel secondaryPanel08;
    private TableLayoutPanel secondaryLayout09;
    private TrackBar secondaryChannel4Slider;
    private TextBox secondaryChannel4Box;
    private Panel secondaryPanel09;
    private TableLayoutPanel secondaryLayout10;
    private Label secondaryChannel4Label;
    private Panel secondaryChannel5Panel;
    private TableLayoutPanel secondaryLayout11;
    private Panel secondaryPanel10;
    private CheckBox secondaryChannel5Check;
    private Panel secondaryPanel11;
    private TableLayoutPanel secondaryLayout12;
    private TrackBar secondaryChannel5Slider;
    private TextBox secondaryChannel5Box;
    private Panel secondaryPanel12;
    private TableLayoutPanel secondaryLayout13;
    private Label secondaryChannel5Label;
    private Panel secondaryChannel3Panel;
    private TableLayoutPanel secondaryLayout14;
    private Panel secondaryPanel13;
    private CheckBox secondaryChannel3Check;
    private Panel secondaryPanel14;
    private TableLayoutPanel secondaryLayout15;
    private TrackBar secondaryChannel3Slider;
    private TextBox secondaryChannel3Box;
    private Panel secondaryPanel15;
    private TableLayoutPanel secondaryLayout16;
    private Label secondaryChannel3Label;
    private Panel secondaryChannel2Panel;
    private TableLayoutPanel secondaryLayout17;
    private Panel secondaryPanel16;
    private CheckBox secondaryChannel2Check;
    private Panel secondaryPanel17;
    private TableLayoutPanel secondaryLayout18;
    private TrackBar secondaryChannel2Slider;
    private TextBox secondaryChannel2Box;
    private Panel secondaryPanel18;
    private TableLayoutPanel secondaryLayout19;
    private Label secondaryChannel2Label;
    private Panel secondaryChannel1Panel;
    private TableLayoutPanel secondaryLayout20;
    private Panel secondaryPanel19;
    private CheckBox secondaryChannel1Check;
    private Panel secondaryPanel20;
    private TableLayoutPanel secondaryLayout21;
    private TrackBar secondaryChannel1Slider;
    private TextBox secondaryChannel1Box;
    private Panel secondaryPanel21;
    private TableLayoutPanel secondaryLayout22;
    private Label secondaryChannel1Label;
    private Panel secondaryPanel22;
    private TableLayoutPanel secondaryLayout23;
    private Panel secondaryPanel23;
    private TableLayoutPanel secondaryLayout24;
    private Label secondaryHeaderLabel01;
    private Panel secondaryPanel24;
    private TableLayoutPanel secondaryLayout25;
    private Label secondaryHeaderLabel02;
    private Panel secondaryPanel25;
    private TableLayoutPanel secondaryLayout26;
    private Label secondaryHeaderLabel03;
    private Panel secondaryChannel0Panel;
    private TableLayoutPanel secondaryLayout27;
    private Panel secondaryPanel28;
    /// <summary>
    /// Check box of the secondary tab's channel 0. The constructor seeds it from
    /// axisDefinedParameter[0], like the secondary channel checks.
    /// </summary>
    private CheckBox masterCheckBox;
    private Panel secondaryPanel29;
    private TableLayoutPanel secondaryLayout28;
    private TrackBar secondaryChannel0Slider;
    private TextBox secondaryChannel0Box;
    private Panel secondaryPanel30;
    private TableLayoutPanel secondaryLayout29;
    private Label secondaryChannel0Label;
    private Panel secondaryPanel31;

    /// <summary>
    /// create vector with axis enabled status
    /// </summary>
    private bool[] primaryCheckStates = new bool[8];

    /// <summary>
    /// The constructor swaps this array for the caller's axisDefinedParameter array, so the
    /// eight-element initializer only matters if that never happens.
    /// </summary>
    private bool[] flags = new bool[8];

    /// <summary>
    /// The axis and axisright tables hold one row per channel, with the display name in column 0
    /// and a type key in column 1. The degrees arrays and flag arrays are indexed by channel slot 0
    /// to 7, not by table row, so they need eight entries whenever all seven types appear.
    /// </summary>
    public AngleEditorForm(IPageGrid mainclass, String[,] axis, int[] degrees, String[,] axisright, int[] degreesright,
        Boolean[] axisSelectedParameter, Boolean[] axisDefinedParameter)
    {
        // The designer controls must exist before any of the text or value assignments below.
        InitializeComponent();

        // Fixed captions come first. The label captions for channels 1 to 7 are replaced further
        // down by names from the axis tables wherever a row matches.
        actionButton.Text = UiText.primaryaxis;
        primaryTab.Text = UiText.axis;
        primaryChannel7Label.Text = UiText.primarychannel7;
        primaryChannel6Label.Text = UiText.primarychannel6;
        primaryChannel5Label.Text = UiText.primarychannel5;
        primaryChannel4Label.Text = UiText.primarychannel4;
        primaryChannel3Label.Text = UiText.primarychannel3;
        primaryChannel2Label.Text = UiText.primarychannel2;
        primaryChannel1Label.Text = UiText.primarychannel1;
        primaryHeaderLabel01.Text = UiText.primaryheader1;
        primaryHeaderLabel02.Text = UiText.primaryheader2;
        primaryHeaderLabel03.Text = UiText.primaryheader3;
        primaryChannel0Label.Text = UiText.primarychannel0;
        secondaryTab.Text = UiText.secondaryaxis;
        secondaryChannel7Label.Text = UiText.secondarychannel7;
        secondaryChannel6Label.Text = UiText.secondarychannel6;
        secondaryChannel5Label.Text = UiText.secondarychannel5;
        secondaryChannel4Label.Text = UiText.secondarychannel4;
        secondaryChannel3Label.Text = UiText.secondarychannel3;
        secondaryChannel2Label.Text = UiText.secondarychannel2;
        secondaryChannel1Label.Text = UiText.secondarychannel1;
        secondaryHeaderLabel01.Text = UiText.secondaryheader1;
        secondaryHeaderLabel02.Text = UiText.secondaryheader2;
        secondaryHeaderLabel03.Text = UiText.secondaryheader3;
        secondaryChannel0Label.Text = UiText.secondarychannel0;

        // The window title comes from the same UiText resource set as the control captions.
        Text = UiText.optionsfrmtitle;

        // Setting Checked below raises CheckedChanged. With this flag up, the toggle handlers that
        // test it skip their work during population, so no master cascade or flag export runs
        // before the form is ready.
        suppressEvents = true;
        // The controller is assigned before any handler can run, because every commit and toggle
        // path calls through it.
        this.controller = mainclass;
        // Arrays are reference types, so these fields now alias the caller's arrays. Every later
        // write, such as primaryCheckStates[4] = true, is visible to the caller without any
        // copy-back.
        primaryCheckStates = axisSelectedParameter;
        flags = axisDefinedParameter;

        // Channel 0 is filled from degrees[0] whether or not any table row matches, so degrees
        // needs at least one element. A value outside the slider's Minimum to Maximum range makes
        // TrackBar.Value throw ArgumentOutOfRangeException.
        primaryChannel0Slider.Value = degrees[0];
        primaryChannel0Box.Text = degrees[0].ToString();
        primaryChannel0Check.Checked = axisSelectedParameter[0];

        // These locals are shared by both population loops below.
        int index;
        string type;
        uint hashValue;

        // For a two-column table, Length counts every cell, so dividing by 2 gives the row count.
        // For example, a 3x2 table has Length 6, which gives rows 0, 1 and 2. An empty table skips
        // the loop, and the channel 0 panel then keeps the Enabled state the designer gave it.
        for (index = 0; index < ((axis.Length) / 2); index++)
        {
            // Re-set on every pass, so any non-empty table enables the master channel even when
            // none of its rows matches a known type.
            primaryChannel0Panel.Enabled = true;
            // Column 1 is the key that picks the channel slot. Column 0 only supplies the caption.
            type = axis[index, 1];
            // The FNV-1a hash of the key picks a case. Each case then compares the full string, so
            // a different key that happens to share a hash falls through without touching any
            // panel.
            hashValue = Fnv1aHash.ComputeHash(type);
            // Each of the seven cases maps one key to one fixed slot, 1 to 7. A duplicate key in a
            // later row rewrites the same panel's caption, while the angle and check state come
            // from the same slot again.
            switch (hashValue)
            {
                // Slot 1 reads degrees[1] and axisSelectedParameter[1], whatever row of the table
                // carried the key.
                case 4096966920:
                    // The comparison string comes from StringLookup. The hash constant in the case
                    // above must stay in step with this lookup id, or the case can no longer
                    // match.
                    if (type == StringLookup.GetString(1528197379))
                    {
                        // Enabling the panel is what marks the channel as present.
                        // SetPrimaryValues, the master text commit and the master toggle all test
                        // this Enabled state before writing to the channel.
                        primaryChannel1Panel.Enabled = true;
                        primaryChannel1Label.Text = axis[index, 0].ToString();
                        // The box is given its text before the slider's value, so it already shows
                        // the new number if the slider assignment throws for an out-of-range
                        // angle.
                        primaryChannel1Box.Text = degrees[1].ToString();
                        primaryChannel1Slider.Value = degrees[1];
                        // Primary channel checks are seeded from axisSelectedParameter. The
                        // secondary loop below uses axisDefinedParameter instead.
                        primaryChannel1Check.Checked = axisSelectedParameter[1];
                    }
                    break;
                case 1948990403:
                    if (type == StringLookup.GetString(1528197391))
                    {
                        primaryChannel2Panel.Enabled = true;
                        primaryChannel2Label.Text = axis[index, 0].ToString();
                        primaryChannel2Box.Text = degrees[2].ToString();
                        primaryChannel2Slider.Value = degrees[2];
                        primaryChannel2Check.Checked = axisSelectedParameter[2];
                    }
                    break;
                case 2418275552:
                    if (type == StringLookup.GetString(1528197403))
                    {
                        primaryChannel3Panel.Enabled = true;
                        primaryChannel3Label.Text = axis[index, 0].ToString();
                        primaryChannel3Box.Text = degrees[3].ToString();
                        primaryChannel3Slider.Value = degrees[3];
                        primaryChannel3Check.Checked = axisSelectedParameter[3];
                    }
                    break;
                case 807182843:
                    if (type == StringLookup.GetString(1528197412))
                    {
                        primaryChannel4Panel.Enabled = true;
                        primaryChannel4Label.Text = axis[index, 0].ToString();
                        primaryChannel4Box.Text = degrees[4].ToString();
                        primaryChannel4Slider.Value = degrees[4];
                        primaryChannel4Check.Checked = axisSelectedParameter[4];
                    }
                    break;
                case 337556606:
                    if (type == StringLookup.GetString(1528197425))
                    {
                        primaryChannel5Panel.Enabled = true;
                        primaryChannel5Label.Text = axis[index, 0].ToString();
                        primaryChannel5Box.Text = degrees[5].ToString();
                        primaryChannel5Slider.Value = degrees[5];
                        primaryChannel5Check.Checked = axisSelectedParameter[5];
                    }
                    break;
                case 338395249:
                    if (type == StringLookup.GetString(1528197442))
                    {
                        primaryChannel6Panel.Enabled = true;
                        primaryChannel6Label.Text = axis[index, 0].ToString();
                        primaryChannel6Box.Text = degrees[6].ToString();
                        primaryChannel6Slider.Value = degrees[6];
                        primaryChannel6Check.Checked = axisSelectedParameter[6];
                    }
                    break;
                case 942536628:
                    if (type == StringLookup.GetString(1528197455))
                    {
                        primaryChannel7Panel.Enabled = true;
                        primaryChannel7Label.Text = axis[index, 0].ToString();
                        primaryChannel7Box.Text = degrees[7].ToString();
                        primaryChannel7Slider.Value = degrees[7];
                        primaryChannel7Check.Checked = axisSelectedParameter[7];
                    }
                    break;
                // Unknown keys change nothing beyond the master panel's Enabled state set at the
                // top of the loop.
                default: break;
            }
        }

        // The secondary tab repeats the primary steps with axisright, degreesright and
        // axisDefinedParameter, so degreesright needs the same slot layout.
        secondaryChannel0Slider.Value = degreesright[0];
        secondaryChannel0Box.Text = degreesright[0].ToString();
        // The secondary master check box reads the flags array, not axisSelectedParameter. The two
        // tabs therefore keep separate check data.
        masterCheckBox.Checked = axisDefinedParameter[0];

        // The row count is derived as in the primary loop. For example, a 1x2 axisright table
        // gives one pass.
        for (index = 0; index < ((axisright.Length) / 2); index++)
        {
            // As on the primary tab, any row at all enables the secondary master panel.
            secondaryChannel0Panel.Enabled = true;
            type = axisright[index, 1];
            hashValue = Fnv1aHash.ComputeHash(type);
            switch (hashValue)
            {
                // The hash constants and lookup ids are the same as in the primary loop, so one
                // key lands in the same slot number on both tabs.
                case 4096966920:
                    if (type == StringLookup.GetString(1528197379))
                    {
                        secondaryChannel1Panel.Enabled = true;
                        secondaryChannel1Label.Text = axisright[index, 0].ToString();
                        secondaryChannel1Box.Text = degreesright[1].ToString();
                        secondaryChannel1Slider.Value = degreesright[1];
                        // Secondary channel checks read axisDefinedParameter[slot], which is the
                        // same array that the flags field now refers to.
                        secondaryChannel1Check.Checked = axisDefinedParameter[1];
                    }
                    break;
                case 1948990403:
                    if (type == StringLookup.GetString(1528197391))
                    {
                        secondaryChannel2Panel.Enabled = true;
                        secondaryChannel2Label.Text = axisright[index, 0].ToString();
                        secondaryChannel2Box.Text = degreesright[2].ToString();
                        secondaryChannel2Slider.Value = degreesright[2];
                        secondaryChannel2Check.Checked = axisDefinedParameter[2];
                    }
                    break;
                case 2418275552:
                    if (type == StringLookup.GetString(1528197403))
                    {
                        secondaryChannel3Panel.Enabled = true;
                        secondaryChannel3Label.Text = axisright[index, 0].ToString();
                        secondaryChannel3Box.Text = degreesright[3].ToString();
                        secondaryChannel3Slider.Value = degreesright[3];
                        secondaryChannel3Check.Checked = axisDefinedParameter[3];
                    }
                    break;
                case 807182843:
                    if (type == StringLookup.GetString(1528197412))
                    {
                        secondaryChannel4Panel.Enabled = true;
                        secondaryChannel4Label.Text = axisright[index, 0].ToString();
                        secondaryChannel4Box.Text = degreesright[4].ToString();
                        secondaryChannel4Slider.Value = degreesright[4];
                        secondaryChannel4Check.Checked = axisDefinedParameter[4];
                    }
                    break;
                case 337556606:
                    if (type == StringLookup.GetString(1528197425))
                    {
                        secondaryChannel5Panel.Enabled = true;
                        secondaryChannel5Label.Text = axisright[index, 0].ToString();
                        secondaryChannel5Box.Text = degreesright[5].ToString();
                        secondaryChannel5Slider.Value = degreesright[5];
                        secondaryChannel5Check.Checked = axisDefinedParameter[5];
                    }
                    break;
                case 338395249:
                    if (type == StringLookup.GetString(1528197442))
                    {
                        secondaryChannel6Panel.Enabled = true;
                        secondaryChannel6Label.Text = axisright[index, 0].ToString();
                        secondaryChannel6Box.Text = degreesright[6].ToString();
                        secondaryChannel6Slider.Value = degreesright[6];
                        secondaryChannel6Check.Checked = axisDefinedParameter[6];
                    }
                    break;
                case 942536628:
                    if (type == StringLookup.GetString(1528197455))
                    {
                        secondaryChannel7Panel.Enabled = true;
                        secondaryChannel7Label.Text = axisright[index, 0].ToString();
                        secondaryChannel7Box.Text = degreesright[7].ToString();
                        secondaryChannel7Slider.Value = degreesright[7];
                        secondaryChannel7Check.Checked = axisDefinedParameter[7];
                    }
                    break;
                // A secondary row with an unknown key only leaves the secondary master panel
                // enabled.
                default: break;
            }
        }
        // Cleared only after both tabs are filled, so from here on every user or code-driven check
        // change reaches the toggle handlers.
        suppressEvents = false;

        // The grid is made writable before the form appears, since commits from this form add rows
        // to it.
        controller.SetReadOnly(false);
        // The form shows itself from its constructor without blocking, so the caller gets control
        // back while the editor stays open.
        Show();
    }

    /// <summary>
    /// Persists through the grid when the form closes. This is the only place this form asks the
    /// grid to save.
    /// </summary>
    private void OnFormClosed(object sender, FormClosedEventArgs e)
    {
        controller.Save();
    }

    /// <summary>
    /// Writes one angle into the box and slider of every enabled primary channel, including channel
    /// 0. It adds no grid row and changes no check state. For each channel the box is written
    /// before the slider, so a value outside the slider's range leaves that box updated when
    /// TrackBar.Value throws and stops the remaining channels.
    /// </summary>
    public void SetPrimaryValues(int value)
    {
        // A disabled panel marks a slot that had no matching table row, so it is skipped and its
        // controls keep their designer values.
        if (primaryChannel0Panel.Enabled == true)
        {
            primaryChannel0Box.Text = value.ToString();
            primaryChannel0Slider.Value = value;
        }
        if (primaryChannel1Panel.Enabled == true)
        {
            primaryChannel1Box.Text = value.ToString();
            primaryChannel1Slider.Value = value;
        }
        if (primaryChannel2Panel.Enabled == true)
        {
            primaryChannel2Box.Text = value.ToString();
            primaryChannel2Slider.Value = value;
        }
        if (primaryChannel3Panel.Enabled == true)
        {
            primaryChannel3Box.Text = value.ToString();
            primaryChannel3Slider.Value = value;
        }
        if (primaryChannel4Panel.Enabled == true)
        {
            primaryChannel4Box.Text = value.ToString();
            primaryChannel4Slider.Value = value;
        }
        if (primaryChannel5Panel.Enabled == true)
        {
            primaryChannel5Box.Text = value.ToString();
            primaryChannel5Slider.Value = value;
        }
        if (primaryChannel6Panel.Enabled == true)
        {
            primaryChannel6Box.Text = value.ToString();
            primaryChannel6Slider.Value = value;
        }
        if (primaryChannel7Panel.Enabled == true)
        {
            primaryChannel7Box.Text = value.ToString();
            primaryChannel7Slider.Value = value;
        }
    }

    /// <summary>
    /// Does the same as SetPrimaryValues for the secondary tab. It updates only enabled panels and
    /// sends nothing to the grid.
    /// </summary>
    public void SetSecondaryValues(int value)
    {
        if (secondaryChannel0Panel.Enabled == true)
        {
            secondaryChannel0Box.Text = value.ToString();
            secondaryChannel0Slider.Value = value;
        }
        if (secondaryChannel1Panel.Enabled == true)
        {
            secondaryChannel1Box.Text = value.ToString();
            secondaryChannel1Slider.Value = value;
        }
        if (secondaryChannel2Panel.Enabled == true)
        {
            secondaryChannel2Box.Text = value.ToString();
            secondaryChannel2Slider.Value = value;
        }
        if (secondaryChannel3Panel.Enabled == true)
        {
            secondaryChannel3Box.Text = value.ToString();
            secondaryChannel3Slider.Value = value;
        }
        if (secondaryChannel4Panel.Enabled == true)
        {
            secondaryChannel4Box.Text = value.ToString();
            secondaryChannel4Slider.Value = value;
        }
        if (secondaryChannel5Panel.Enabled == true)
        {
            secondaryChannel5Box.Text = value.ToString();
            secondaryChannel5Slider.Value = value;
        }
        if (secondaryChannel6Panel.Enabled == true)
        {
            secondaryChannel6Box.Text = value.ToString();
            secondaryChannel6Slider.Value = value;
        }
        if (secondaryChannel7Panel.Enabled == true)
        {
            secondaryChannel7Box.Text = value.ToString();
            secondaryChannel7Slider.Value = value;
        }
    }

    /// <summary>
    /// Commits the master text box. A whole number from 0 to 359 moves the slider, adds one grid
    /// row under the master caption, and copies the value to every enabled channel from 1 to 7.
    /// Anything else restores the box from the slider. For example, "45" gives one AppendRow(45,
    /// caption) and seven possible copies, while "360", "-5" or "abc" revert to the slider's
    /// current value.
    /// </summary>
    private void CommitPrimaryMasterText(object sender, EventArgs e)
    {
        int value;
        // int.TryParse follows the current culture and accepts surrounding whitespace. The range
        // test runs only after a successful parse, so an unparsable string never reaches the
        // slider.
        if (int.TryParse(primaryChannel0Box.Text, out value) && value >= 0 && value < 360)
        {
            // The slider is set before the grid call. Because the value is already limited to 0 to
            // 359, it fits any slider whose range covers that span.
            primaryChannel0Slider.Value = value;
            // Only one row is added, for the master caption. The channel copies below change their
            // controls but make no grid calls here.
            controller.AppendRow(value, primaryChannel0Label.Text);

            // The copy sets the slider first, then the box text, and covers only channels whose
            // panels the constructor enabled.
            if (primaryChannel1Panel.Enabled == true)
            {
                primaryChannel1Slider.Value = value;
                primaryChannel1Box.Text = value.ToString();
            }
            if (primaryChannel2Panel.Enabled == true)
            {
                primaryChannel2Slider.Value = value;
                primaryChannel2Box.Text = value.ToString();
            }
            if (primaryChannel3Panel.Enabled == true)
            {
                primaryChannel3Slider.Value = value;
                primaryChannel3Box.Text = value.ToString();
            }
            if (primaryChannel4Panel.Enabled == true)
            {
                primaryChannel4Slider.Value = value;
                primaryChannel4Box.Text = value.ToString();
            }
            if (primaryChannel5Panel.Enabled == true)
            {
                primaryChannel5Slider.Value = value;
                primaryChannel5Box.Text = value.ToString();
            }
            if (primaryChannel6Panel.Enabled == true)
            {
                primaryChannel6Slider.Value = value;
                primaryChannel6Box.Text = value.ToString();
            }
            if (primaryChannel7Panel.Enabled == true)
            {
                primaryChannel7Slider.Value = value;
                primaryChannel7Box.Text = value.ToString();
            }
        }
        else
        {
            // An empty box is first given a lookup string. The next line then replaces it with the
            // slider value, so the box shows the slider's value in every invalid case.
            if (primaryChannel0Box.Text == string.Empty)
            {
                primaryChannel0Box.Text = StringLookup.GetString(1528218215);
            }
            primaryChannel0Box.Text = primaryChannel0Slider.Value.ToString();
        }
    }

    /// <summary>
    /// Records the master check in primaryCheckStates[0] and applies the same state to every
    /// enabled channel check from 1 to 7. It does nothing while suppressEvents is set.
    /// </summary>
    private void OnPrimaryMasterToggled(object sender, EventArgs e)
    {
        if (!suppressEvents)
        {
            // The master text box is replaced by a lookup string whenever the master toggles. It
            // stays that way until the slider or another write changes it again.
            primaryChannel0Box.Text = StringLookup.GetString(1528218215);
            // This writes through to the caller's axisSelectedParameter array.
            primaryCheckStates[0] = primaryChannel0Check.Checked;
            // suppressEvents stays false through this cascade. Any CheckedChanged handler on a
            // channel box therefore runs for each box whose state actually changes. A box already
            // in the target state raises no event.
            if (primaryChannel0Check.Checked == true)
            {
                if (primaryChannel1Panel.Enabled == true)
                    primaryChannel1Check.Checked = true;
                if (primaryChannel2Panel.Enabled == true)
                    primaryChannel2Check.Checked = true;
                if (primaryChannel3Panel.Enabled == true)
                    primaryChannel3Check.Checked = true;
                if (primaryChannel4Panel.Enabled == true)
                    primaryChannel4Check.Checked = true;
                if (primaryChannel5Panel.Enabled == true)
                    primaryChannel5Check.Checked = true;
                if (primaryChannel6Panel.Enabled == true)
                    primaryChannel6Check.Checked = true;
                if (primaryChannel7Panel.Enabled == true)
                    primaryChannel7Check.Checked = true;
            }
            else
            {
                // When the master is unchecked, each channel handler that then runs sees the
                // master already unchecked, so its own master-uncheck branch does not fire again.
                if (primaryChannel1Panel.Enabled == true)
                    primaryChannel1Check.Checked = false;
                if (primaryChannel2Panel.Enabled == true)
                    primaryChannel2Check.Checked = false;
                if (primaryChannel3Panel.Enabled == true)
                    primaryChannel3Check.Checked = false;
                if (primaryChannel4Panel.Enabled == true)
                    primaryChannel4Check.Checked = false;
                if (primaryChannel5Panel.Enabled == true)
                    primaryChannel5Check.Checked = false;
                if (primaryChannel6Panel.Enabled == true)
                    primaryChannel6Check.Checked = false;
                if (primaryChannel7Panel.Enabled == true)
                    primaryChannel7Check.Checked = false;
            }
        }
    }

    /// <summary>
    /// Slider scrolling only mirrors the value into the box. No grid row is added until the text
    /// commit handler accepts the value.
    /// </summary>
    private void OnChannel1SliderScroll(object sender, EventArgs e)
    {
        primaryChannel1Box.Text = primaryChannel1Slider.Value.ToString();
    }

    private void OnChannel2SliderScroll(object sender, EventArgs e)
    {
        primaryChannel2Box.Text = primaryChannel2Slider.Value.ToString();
    }

    private void OnChannel4SliderScroll(object sender, EventArgs e)
    {
        primaryChannel4Box.Text = primaryChannel4Slider.Value.ToString();
    }

    private void OnChannel5SliderScroll(object sender, EventArgs e)
    {
        primaryChannel5Box.Text = primaryChannel5Slider.Value.ToString();
    }

    private void OnChannel6SliderScroll(object sender, EventArgs e)
    {
        primaryChannel6Box.Text = primaryChannel6Slider.Value.ToString();
    }

    private void OnChannel7SliderScroll(object sender, EventArgs e)
    {
        primaryChannel7Box.Text = primaryChannel7Slider.Value.ToString();
    }

    /// <summary>
    /// Records channel 4's check state and exports all primary check states under its caption. If
    /// channel 4 is unchecked while the master is checked, the master is unchecked too, so it no
    /// longer claims that every channel is on.
    /// </summary>
    private void OnChannel4ToggleChanged(object sender, EventArgs e)
    {
        if (!suppressEvents)
        {
            // The channel's text box is set to the lookup string only when the event is not
            // suppressed.
            primaryChannel4Box.Text = StringLookup.GetString(1528218215);
            primaryCheckStates[4] = primaryChannel4Check.Checked;
            // For example, with the master and channel 4 both checked, unchecking channel 4 also
            // unchecks the master and sets primaryCheckStates to [false, ..., false at 4, ...]
            // before the export.
            if (!primaryChannel4Check.Checked && primaryChannel0Check.Checked)
            {
                // Raising suppressEvents keeps OnPrimaryMasterToggled from running for this
                // code-driven uncheck. Without it, the master handler would uncheck every other
                // enabled channel as well.
                suppressEvents = true;
                primaryChannel0Check.Checked = false;
                // The master's new state is copied into the shared array by hand, because the
                // master's own handler was skipped.
                primaryCheckStates[0] = primaryChannel0Check.Checked;
                suppressEvents = false;
            }
            // The whole shared array is sent along with this channel's caption, so the grid
            // receives the master state and the states of all channels, not just slot 4.
            controller.ExportPrimaryFlags(primaryChannel4Label.Text, primaryCheckStates);
        }
    }

    /// <summary>
    /// Works like the channel 4 handler for slot 6. The one difference is that the text box is
    /// reset to the lookup string before the suppressEvents test, so this also happens during the
    /// constructor's population pass.
    /// </summary>
    private void OnChannel6ToggleChanged(object sender, EventArgs e)
    {
        primaryChannel6Box.Text = StringLookup.GetString(1528218215);
        if (!suppressEvents)
        {
            primaryCheckStates[6] = primaryChannel6Check.Checked;
            // This applies the same rule as channel 4: an unchecked channel forces the master off,
            // with the master's own handler suppressed for that change.
            if (!primaryChannel6Check.Checked && primaryChannel0Check.Checked)
            {
                suppressEvents = true;
                primaryChannel0Check.Checked = false;
                primaryCheckStates[0] = primaryChannel0Check.Checked;
                suppressEvents = false;
            }
            // The caption passed here comes from the label, which the constructor may have
            // replaced with the name from the axis table.
            controller.ExportPrimaryFlags(primaryChannel6Label.Text, primaryCheckStates);
        }
    }

    /// <summary>
    /// Commits channel 1's text alone. A whole number from 0 to 359 moves the slider and adds one
    /// grid row under that channel's caption, and any other text reverts to the slider value. Other
    /// channels are not touched.
    /// </summary>
    private void CommitChannel1Text(object sender, EventArgs e)
    {
        int value;
        if (int.TryParse(primaryChannel1Box.Text, out value) && value >= 0 && value < 360)
        {
            primaryChannel1Slider.Value = value;
            // The row key is the label's current text. Renaming the label therefore changes the
            // key under which later values are added.
            controller.AppendRow(value, primaryChannel1Label.Text);
        }
        else
        {
            primaryChannel1Box.Text = primaryChannel1Slider.Value.ToString();
        }
    }

    /// <summary>
    /// Does the same as the channel 1 commit, for slot 3. For example, "90" gives AppendRow(90,
    /// channel 3 caption), and "400" reverts.
    /// </summary>
    private void CommitChannel3Text(object sender, EventArgs e)
    {
        int value;
        if (int.TryParse(primaryChannel3Box.Text, out value) && value >= 0 && value < 360)
        {
            primaryChannel3Slider.Value = value;
            controller.AppendRow(value, primaryChannel3Label.Text);
        }
        else
        {
            primaryChannel3Box.Text = primaryChannel3Slider.Value.ToString();
        }
    }

    /// <summary>
    /// Does the same as the channel 1 commit, for slot 4.
    /// </summary>
    private void CommitChannel4Text(object sender, EventArgs e)
    {
        int value;
        if (int.TryParse(primaryChannel4Box.Text, out value) && value >= 0 && value < 360)
        {
            primaryChannel4Slider.Value = value;
            controller.AppendRow(value, primaryChannel4Label.Text);
        }
        else
        {
            primaryChannel4Box.Text = primaryChannel4Slider.Value.ToString();
        }
    }

    /// <summary>
    /// Does the same as the channel 1 commit, for slot 6.
    /// </summary>
    private void CommitChannel6Text(object sender, EventArgs e)
    {
        int value;
        if (int.TryParse(primaryChannel6Box.Text, out value) && value >= 0 && value < 360)
        {
            primaryChannel6Slider.Value = value;
            controller.AppendRow(value, primaryChannel6Label.Text);
        }
        else
        {
            primaryChannel6Box.Text = primaryChannel6Slider.Value.ToString();
        }
    }

    /// <summary>
    /// Mirrors the secondary master slider into its box. No grid row is added until the text is
    /// committed.
    /// </summary>
    private void OnSecondaryMasterSliderScroll(object sender, EventArgs e)
    {
        secondaryChannel0Box.Text = secondaryChannel0Slider.Value.ToString();
    }

    private void OnSecondaryChannel2SliderScroll(object sender, EventArgs e)
    {
        secondaryChannel2Box.Text = secondaryChannel2Slider.Value.ToString();
    }

    private void OnSecondaryChannel3SliderScroll(object sender, EventArgs e)
    {
        secondaryChannel3Box.Text = secondaryChannel3Slider.Value.ToString();
    }

    /// <summary>
    /// Secondary counterpart of CommitPrimaryMasterText. A whole number from 0 to 359 is sent
    /// through InsertRow instead of AppendRow, then copied to every enabled secondary channel from
    /// 1 to 7. Invalid text reverts to the slider value.
    /// </summary>
    private void CommitSecondaryMasterText(object sender, EventArgs e)
    {
        int value;
        if (int.TryParse(secondaryChannel0Box.Text, out value) && value >= 0 && value < 360)
        {
            secondaryChannel0Slider.Value = value;
            // Only the master value is sent to the grid. The channel copies below make no grid
            // calls here.
            controller.InsertRow(value, secondaryChannel0Label.Text);

            if (secondaryChannel1Panel.Enabled == true)
            {
                secondaryChannel1Slider.Value = value;
                secondaryChannel1Box.Text = value.ToString();
            }
            if (secondaryChannel2Panel.Enabled == true)
            {
                secondaryChannel2Slider.Value = value;
                secondaryChannel2Box.Text = value.ToString();
            }
            if (secondaryChannel3Panel.Enabled == true)
            {
                secondaryChannel3Slider.Value = value;
                secondaryChannel3Box.Text = value.ToString();
            }
            if (secondaryChannel4Panel.Enabled == true)
            {
                secondaryChannel4Slider.Value = value;
                secondaryChannel4Box.Text = value.ToString();
            }
            if (secondaryChannel5Panel.Enabled == true)
            {
                secondaryChannel5Slider.Value = value;
                secondaryChannel5Box.Text = value.ToString();
            }
            if (secondaryChannel6Panel.Enabled == true)
            {
                secondaryChannel6Slider.Value = value;
                secondaryChannel6Box.Text = value.ToString();
            }
            if (secondaryChannel7Panel.Enabled == true)
            {
                secondaryChannel7Slider.Value = value;
                secondaryChannel7Box.Text = value.ToString();
            }
        }
        else
        {
            // As on the primary tab, an empty box gets a lookup string that the next line
            // overwrites with the slider value.
            if (secondaryChannel0Box.Text == string.Empty)
            {
                secondaryChannel0Box.Text = StringLookup.GetString(1528218215);
            }
            secondaryChannel0Box.Text = secondaryChannel0Slider.Value.ToString();
        }
    }

    /// <summary>
    /// Commits secondary channel 1 on its own, through InsertRow under its caption. Text outside 0
    /// to 359 is replaced by the slider value.
    /// </summary>
    private void CommitSecondaryChannel1Text(object sender, EventArgs e)
    {
        int value;
        if (int.TryParse(secondaryChannel1Box.Text, out value) && value >= 0 && value < 360)
        {
            secondaryChannel1Slider.Value = value;
            controller.InsertRow(value, secondaryChannel1Label.Text);
        }
        else
        {
            secondaryChannel1Box.Text = secondaryChannel1Slider.Value.ToString();
        }
    }

    /// <summary>
    /// Does the same as the secondary channel 1 commit, for slot 2.
    /// </summary>
    private void CommitSecondaryChannel2Text(object sender, EventArgs e)
    {
        int value;
        if (int.TryParse(secondaryChannel2Box.Text, out value) && value >= 0 && value < 360)
        {
            secondaryChannel2Slider.Value = value;
            controller.InsertRow(value, secondaryChannel2Label.Text);
        }
        else
        {
            secondaryChannel2Box.Text = secondaryChannel2Slider.Value.ToString();
        }
    }

    /// <summary>
    /// Does the same as the secondary channel 1 commit, for slot 3. For example, "0" is accepted
    /// and sent, and "" reverts to the slider value.
    /// </summary>
    private void CommitSecondaryChannel3Text(object sender, EventArgs e)
    {
        int value;
        if (int.TryParse(secondaryChannel3Box.Text, out value) && value >= 0 && value < 360)
        {
            secondaryChannel3Slider.Value = value;
            controller.InsertRow(value, secondaryChannel3Label.Text);
        }
        else
        {
            secondaryChannel3Box.Text = secondaryChannel3Slider.Value.ToString();
        }
    }
}
