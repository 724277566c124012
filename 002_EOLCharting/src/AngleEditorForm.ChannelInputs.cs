/*
 * Handles the per-channel inputs of the angle editor. Text commits check that the typed value is
 * an angle from 0 to 359. A valid angle moves the slider and inserts a controller row; any other
 * text is replaced by the slider's current value. Toggle handlers store the check state in the
 * shared flags array and export it, with flags[0] mirroring the master checkbox. While
 * suppressEvents is set, the toggle handlers do nothing.
 */
using System;
using System.Windows.Forms;

public sealed partial class AngleEditorForm : Form
{
	private void CommitSecondaryChannel5Text(object sender, EventArgs e)
	{
		int angle = default;
		// Text such as "360", "-5" or "abc" fails this check, so the box falls through and reverts
		// to the slider's value.
		if (int.TryParse(secondaryChannel5Box.Text, out angle) && angle >= 0 && angle < 360)
		{
			secondaryChannel5Slider.Value = angle;
			controller.InsertRow(angle, secondaryChannel5Label.Text);
			return;
		}
		secondaryChannel5Box.Text = secondaryChannel5Slider.Value.ToString();
	}

	private void CommitSecondaryChannel7Text(object sender, EventArgs e)
	{
		int angle = default;
		if (int.TryParse(secondaryChannel7Box.Text, out angle) && angle >= 0 && angle < 360)
		{
			secondaryChannel7Slider.Value = angle;
			controller.InsertRow(angle, secondaryChannel7Label.Text);
			return;
		}
		secondaryChannel7Box.Text = secondaryChannel7Slider.Value.ToString();
	}

	private void OnSecondaryChannel1ToggleChanged(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			// The channel's box text is reset to a looked-up string on every toggle, whether it
			// turns on or off.
			secondaryChannel1Box.Text = StringLookup.GetString(1528218215);
			flags[1] = secondaryChannel1Check.Checked;
			if (secondaryChannel1Check.Checked)
			{
				controller.ExportFlags(secondaryChannel1Label.Text, flags);
				return;
			}
			// Unchecking a single channel also clears the master checkbox. suppressEvents is set
			// around that change so handlers that check it skip the programmatic update.
			if (masterCheckBox.Checked)
			{
				suppressEvents = true;
				masterCheckBox.Checked = false;
				flags[0] = masterCheckBox.Checked;
				suppressEvents = false;
			}
			controller.ExportFlags(secondaryChannel1Label.Text, flags);
		}
	}

	/// <summary>
	/// Follows the same steps as channel 1, using flags[5].
	/// </summary>
	private void OnSecondaryChannel5ToggleChanged(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			secondaryChannel5Box.Text = StringLookup.GetString(1528218215);
			flags[5] = secondaryChannel5Check.Checked;
			if (secondaryChannel5Check.Checked)
			{
				controller.ExportFlags(secondaryChannel5Label.Text, flags);
				return;
			}
			if (masterCheckBox.Checked)
			{
				suppressEvents = true;
				masterCheckBox.Checked = false;
				flags[0] = masterCheckBox.Checked;
				suppressEvents = false;
			}
			controller.ExportFlags(secondaryChannel5Label.Text, flags);
		}
	}

	/// <summary>
	/// Follows the same steps as channel 1, using flags[6].
	/// </summary>
	private void OnSecondaryChannel6ToggleChanged(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			secondaryChannel6Box.Text = StringLookup.GetString(1528218215);
			flags[6] = secondaryChannel6Check.Checked;
			if (secondaryChannel6Check.Checked)
			{
				controller.ExportFlags(secondaryChannel6Label.Text, flags);
				return;
			}
			if (masterCheckBox.Checked)
			{
				suppressEvents = true;
				masterCheckBox.Checked = false;
				flags[0] = masterCheckBox.Checked;
				suppressEvents = false;
			}
			controller.ExportFlags(secondaryChannel6Label.Text, flags);
		}
	}

	protected override void Dispose(bool disposing)
	{
		// Managed components are released only on an explicit dispose, not from a finalizer.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
