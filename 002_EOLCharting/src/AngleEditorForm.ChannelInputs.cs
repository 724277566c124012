using System;
using System.Windows.Forms;

public sealed partial class AngleEditorForm : Form
{
	private void OnSecondInputChanged(object sender, EventArgs e)
	{
		int angle = default;
		// Only whole numbers from 0 to 359 are accepted; anything else, including empty text,
		// restores the slider's value so the box and slider stay in step.
		if (int.TryParse(secondInput.Text, out angle) && angle >= 0 && angle < 360)
		{
			secondSlider.Value = angle;
			controller.InsertRow(angle, secondCaption.Text);
			return;
		}
		// Writing Text raises this handler again, but the slider value is always in range, so the
		// second pass takes the accept branch.
		secondInput.Text = secondSlider.Value.ToString();
	}

	private void OnFirstInputChanged(object sender, EventArgs e)
	{
		int angle = default;
		if (int.TryParse(firstInput.Text, out angle) && angle >= 0 && angle < 360)
		{
			firstSlider.Value = angle;
			controller.InsertRow(angle, firstCaption.Text);
			return;
		}
		firstInput.Text = firstSlider.Value.ToString();
	}

	private void OnFourthCheckChanged(object sender, EventArgs e)
	{
		// Changes made while events are suppressed are ignored, so no export happens for
		// programmatic updates.
		if (!suppressEvents)
		{
			fourthInput.Text = StringLookup.GetString(1528218215);
			flags[1] = fourthCheckBox.Checked;
			if (fourthCheckBox.Checked)
			{
				controller.ExportFlags(fourthCaption.Text, flags);
				return;
			}
			if (masterCheckBox.Checked)
			{
				// suppressEvents is set while the master box is changed here, so its own
				// CheckedChanged handler returns early instead of reacting to this automatic
				// uncheck.
				suppressEvents = true;
				masterCheckBox.Checked = false;
				// The "all" flag is kept equal to the master box after it is cleared, before the
				// flags are exported.
				flags[0] = masterCheckBox.Checked;
				suppressEvents = false;
			}
			controller.ExportFlags(fourthCaption.Text, flags);
		}
	}

	private void OnSecondCheckChanged(object sender, EventArgs e)
	{
		if (!suppressEvents)
		{
			secondInput.Text = StringLookup.GetString(1528218215);
			flags[5] = secondCheckBox.Checked;
			if (secondCheckBox.Checked)
			{
				controller.ExportFlags(secondCaption.Text, flags);
				return;
			}
			if (masterCheckBox.Checked)
			{
				suppressEvents = true;
				masterCheckBox.Checked = false;
				flags[0] = masterCheckBox.Checked;
				suppressEvents = false;
			}
			controller.ExportFlags(secondCaption.Text, flags);
		}
	}

	private void OnThirdCheckChanged(object sender, EventArgs e)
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
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
