/*
 * Validates the logger configuration form's fields and keeps its dependent controls enabled or
 * disabled as the user edits. Most validators check one control against a length, digit, range or
 * format rule, show a ConstantLoader message through the shared errorProvider on failure, and
 * clear that control's error on success. Most change handlers return at once while loadOptions is
 * LoadOptions.ByDefault; otherwise they toggle Enabled, ReadOnly or AutoCheck on related controls,
 * and many then call RebuildScheduleList. The file also runs the test send and test receive of
 * email, limits the download folder to a direct child of UserDownloadPath, grays out sensor rows,
 * and counts distinct sensor codes.
 */
using EOLManagerLibrary;
using EOLManagerLibrary.Correos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;

public sealed partial class LoggerConfigurationForm : Form, IFormLoggerConfiguration
{
	/// <summary>
	/// Accepts only non-empty text in which each character passes char.IsDigit, so "0123" passes
	/// and "12a" fails with gnu. Because no number is parsed, any length is accepted without
	/// overflow.
	/// </summary>
	private bool ValidateDigitsOnly2(TextBox textBox)
	{
		// Empty text gets gnm, the message that the other required-field checks in this file also
		// use for empty input.
		if (textBox.Text.Length == 0)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnm);
			return false;
		}
		string text = textBox.Text;
		for (int i = 0; i < text.Length; i++)
		{
			if (!char.IsDigit(text[i]))
			{
				this.errorProvider.SetError(textBox, ConstantLoader.gnu);
				return false;
			}
		}
		// Passing null clears any message left on this box by an earlier failed check.
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Needs exactly two characters that int.TryParse accepts, so "07" passes and "7" or "123"
	/// fails with gnp.
	/// </summary>
	private bool ValidateTwoDigits(TextBox textBox)
	{
		if (textBox.Text.Length == 0)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnm);
			return false;
		}
		int num;
		if (textBox.Text.Length != 2 || !int.TryParse(textBox.Text, out num))
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnp);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Empty text is accepted and clears the error; any other text must be exactly four characters
	/// that parse as an int, so "2024" passes and "202" fails with gnq.
	/// </summary>
	private bool ValidateOptionalFourDigits(TextBox textBox)
	{
		if (textBox.Text.Length != 0)
		{
			if (textBox.Text.Length != 4)
			{
				this.errorProvider.SetError(textBox, ConstantLoader.gnq);
				return false;
			}
			int num;
			if (!int.TryParse(textBox.Text, out num))
			{
				this.errorProvider.SetError(textBox, ConstantLoader.gnq);
				return false;
			}
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Same rule as ValidateOptionalFourDigits, except empty text fails with gnm instead of
	/// passing.
	/// </summary>
	private bool ValidateFourDigits(TextBox textBox)
	{
		if (textBox.Text.Length == 0)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnm);
			return false;
		}
		if (textBox.Text.Length != 4)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnq);
			return false;
		}
		int num;
		if (!int.TryParse(textBox.Text, out num))
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnq);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// With the length fixed at seven, the largest value is 9,999,999, well inside int's range, so
	/// a failed parse can only mean a non-numeric character.
	/// </summary>
	private bool ValidateSevenDigits(TextBox textBox)
	{
		if (textBox.Text.Length == 0)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnm);
			return false;
		}
		if (textBox.Text.Length != 7)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gns);
			return false;
		}
		int num;
		if (!int.TryParse(textBox.Text, out num))
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gns);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// There is no separate empty check, so empty text fails the length test and gets gnr rather
	/// than gnm; ValidateRequiredSixDigits is the variant that reports gnm.
	/// </summary>
	private bool ValidateSixDigits(TextBox textBox)
	{
		if (textBox.Text.Length != 6)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnr);
			return false;
		}
		int num;
		if (!int.TryParse(textBox.Text, out num))
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnr);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Empty text gets gnm; otherwise the rule is the same as ValidateSixDigits, exactly six
	/// characters that parse as an int.
	/// </summary>
	private bool ValidateRequiredSixDigits(TextBox textBox)
	{
		if (textBox.Text.Length == 0)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnm);
			return false;
		}
		if (textBox.Text.Length != 6)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnr);
			return false;
		}
		int num;
		if (!int.TryParse(textBox.Text, out num))
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnr);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Fails only when all three tests hold. Text that does not pass CheckExtendedSerialNumber, or
	/// whose short form does not parse, is returned as valid.
	/// </summary>
	private bool ValidateExtendedSerialNumber(TextBox textBox)
	{
		int num;
		// Short-circuit order keeps GetShortSerialNumber from running unless the extended check
		// passes; a short number of 12001 fails and 12000 passes.
		if (SerialNumberSecurity.CheckExtendedSerialNumber(textBox.Text) && int.TryParse(SerialNumberSecurity.GetShortSerialNumber(textBox.Text), out num) && num > 12000)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnn);
			return false;
		}
		return true;
	}

	/// <summary>
	/// Only an upper bound is checked, so empty text is valid; 21 characters fail with gnv.
	/// </summary>
	private bool ValidateMaxTwentyChars(TextBox textBox)
	{
		if (textBox.Text.Length > 20)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnv);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// The length limit of 10 is checked before the match. A mismatch puts gws on confirmTextBox,
	/// not on textBox, so a maintainer clearing errors must look at both boxes.
	/// </summary>
	private bool ValidateConfirmedPassword(TextBox textBox, TextBox confirmTextBox)
	{
		if (textBox.Text.Length > 10)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnz);
			return false;
		}
		if (textBox.Text != confirmTextBox.Text)
		{
			this.errorProvider.SetError(confirmTextBox, ConstantLoader.gws);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Requires text that parses to a whole number from 0 to 23; empty gets gnm, and a non-number
	/// or an out-of-range value gets gog.
	/// </summary>
	private bool ValidateHourZeroToTwentyThree(TextBox textBox)
	{
		if (textBox.Text.Length == 0)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnm);
			return false;
		}
		int num;
		bool flag = int.TryParse(textBox.Text, out num);
		if (textBox.Text.Length != 0 && !flag)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gog);
			return false;
		}
		// num is checked only after a successful parse; "24" parses to 24 and fails here, while
		// "0" passes.
		if (num < 0 || num > 23)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gog);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Same as the 0 to 23 check but the lower bound is 1 and the message is goh, so "0" fails and
	/// "23" passes.
	/// </summary>
	private bool ValidateHourOneToTwentyThree(TextBox textBox)
	{
		if (textBox.Text.Length == 0)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnm);
			return false;
		}
		int num;
		bool flag = int.TryParse(textBox.Text, out num);
		if (textBox.Text.Length != 0 && !flag)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.goh);
			return false;
		}
		if (num < 1 || num > 23)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.goh);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Optional code: empty text is valid. Otherwise the text must be "SIM" in any letter case
	/// followed by at least one character that parses as an int.
	/// </summary>
	private bool ValidateCodeWithPrefix(TextBox textBox)
	{
		if (textBox.Text.Length == 0)
		{
			this.errorProvider.SetError(textBox, null);
			return true;
		}
		// Requiring at least four characters makes both Substring calls below safe and leaves at
		// least one character after the prefix.
		if (textBox.Text.Length < 4)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnx);
			return false;
		}
		// For "sim42" this splits into "sim" and "42"; the prefix matches after ToUpper and 42
		// parses, so the code passes.
		string text = textBox.Text.Substring(0, 3);
		string value = textBox.Text.Substring(3, textBox.Text.Length - 3);
		if (text.ToUpper() != "SIM")
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnx);
			return false;
		}
		int num;
		if (!int.TryParse(value, out num))
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnx);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Adds a gnm failure for empty text and then hands over to ValidateCodeWithPrefix, whose own
	/// empty-means-valid branch is never reached from here.
	/// </summary>
	private bool ValidateRequiredCode(TextBox textBox)
	{
		if (textBox.Text.Length == 0)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gnm);
			return false;
		}
		return this.ValidateCodeWithPrefix(textBox);
	}

	/// <summary>
	/// -1 in SelectedValue counts as no modem type chosen. SelectedValue is unboxed straight to
	/// int, so it must hold a boxed int when this runs.
	/// </summary>
	private bool ValidateModemTypeSelected()
	{
		if ((int)this.advancedComboBox.SelectedValue == -1)
		{
			this.errorProvider.SetError(this.advancedComboBox, ConstantLoader.gnw);
			return false;
		}
		this.errorProvider.SetError(this.advancedComboBox, null);
		return true;
	}

	/// <summary>
	/// IPAddress.TryParse accepts both IPv4 and IPv6 text; anything it rejects, including empty
	/// text, gets gny.
	/// </summary>
	private bool ValidateIpAddress(TextBox textBox)
	{
		IPAddress ipAddress;
		if (!IPAddress.TryParse(textBox.Text, out ipAddress))
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gny);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// The alarm type must be chosen only while alarmActiveCheckBox is checked; when unchecked, any
	/// error on the combo box is cleared.
	/// </summary>
	private bool ValidateSelectedModelWhenChecked()
	{
		if (this.alarmActiveCheckBox.Checked)
		{
			// The null test comes first so the int unboxing runs only when a value exists.
			if (this.alarmTypeComboBox.SelectedValue == null || (int)this.alarmTypeComboBox.SelectedValue == -1)
			{
				this.errorProvider.SetError(this.alarmTypeComboBox, ConstantLoader.goi);
				return false;
			}
		}
		this.errorProvider.SetError(this.alarmTypeComboBox, null);
		return true;
	}

	/// <summary>
	/// Fails with god when the box is unchecked; used for a box that must be checked before the
	/// form is accepted.
	/// </summary>
	private bool ValidateCheckboxChecked(CheckBox checkBox)
	{
		if (!checkBox.Checked)
		{
			this.errorProvider.SetError(checkBox, ConstantLoader.god);
			return false;
		}
		this.errorProvider.SetError(checkBox, null);
		return true;
	}

	/// <summary>
	/// Returns false at the first character that is a control character or is none of symbol,
	/// letter or digit, punctuation and separator; empty text passes. It sets no errorProvider
	/// message, so the caller must report a failure.
	/// </summary>
	private bool ValidateAsciiPrintable(TextBox textBox)
	{
		string text = textBox.Text;
		for (int i = 0; i < text.Length; i++)
		{
			// The char is narrowed to its low byte before testing, so only the lower eight bits
			// decide; a tab (9) is a control character and fails.
			char c = (char)(byte)text[i];
			if (char.IsControl(c) || (!char.IsSymbol(c) && !char.IsLetterOrDigit(c) && !char.IsPunctuation(c) && !char.IsSeparator(c)))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Checks the length limit first with gob, then runs
	/// DataProtection.CheckSiCadenaParaControlPrologo with the same maxLength and reports goc if it
	/// fails.
	/// </summary>
	private bool ValidatePrologueText(TextBox textBox, int maxLength)
	{
		if (textBox.Text.Length > maxLength)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.gob);
			return false;
		}
		if (!DataProtection.CheckSiCadenaParaControlPrologo(textBox.Text, maxLength))
		{
			this.errorProvider.SetError(textBox, ConstantLoader.goc);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Empty text is accepted. Otherwise ParseLatitud must return a non-negative result; the parsed
	/// value in num is not used here.
	/// </summary>
	private bool ValidateLatitude(TextBox textBox)
	{
		double num = 0.0;
		if (textBox.Text.Length > 0 && UtilesGPS.CoordenadasGPS.ParseLatitud(textBox.Text, out num) < 0)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.goj);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Mirrors ValidateLatitude with ParseLongitud, and shares the goj message, so the message
	/// alone does not tell which coordinate failed.
	/// </summary>
	private bool ValidateLongitude(TextBox textBox)
	{
		double num = 0.0;
		if (textBox.Text.Length > 0 && UtilesGPS.CoordenadasGPS.ParseLongitud(textBox.Text, out num) < 0)
		{
			this.errorProvider.SetError(textBox, ConstantLoader.goj);
			return false;
		}
		this.errorProvider.SetError(textBox, null);
		return true;
	}

	/// <summary>
	/// Recomputes the enabled state of the date and filter controls from scratch. Each one requires
	/// advancedBackupCheckBox1 checked and dateRangeRadio4 unchecked; three also need one
	/// particular radio button checked.
	/// </summary>
	private void UpdateControlStates()
	{
		// dateTextBox also needs filterRadio2, filterCheckedList needs filterRadio1 and
		// dateRangeTextBox needs dateRangeRadio2, so choosing another radio disables the matching
		// input.
		this.dateTextBox.Enabled = (this.advancedBackupCheckBox1.Checked && this.filterRadio2.Checked && !this.dateRangeRadio4.Checked);
		this.dateEndPicker.Enabled = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.dateStartPicker.Enabled = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		// AutoCheck false on the radio buttons and advancedBackupCheckBox2 stops clicks from
		// changing them, but leaves the Enabled property as it is.
		this.filterRadio4.AutoCheck = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.filterRadio3.AutoCheck = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.filterRadio1.AutoCheck = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.filterRadio2.AutoCheck = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.filterCheckedList.Enabled = (this.advancedBackupCheckBox1.Checked && this.filterRadio1.Checked && !this.dateRangeRadio4.Checked);
		this.dateRangeRadio3.AutoCheck = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.dateRangeRadio2.AutoCheck = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.dateRangeRadio.AutoCheck = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.dateRangeTextBox.Enabled = (this.advancedBackupCheckBox1.Checked && this.dateRangeRadio2.Checked && !this.dateRangeRadio4.Checked);
		this.advancedBackupCheckBox2.AutoCheck = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.advancedDateGroupBox.Enabled = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.dateRangeGroupBox.Enabled = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
		this.filterGroupBox7.Enabled = (this.advancedBackupCheckBox1.Checked && !this.dateRangeRadio4.Checked);
	}

	/// <summary>
	/// Under LoadOptions.ByDefault the state and the schedule list are left alone; otherwise the
	/// control states are recomputed before the schedule list is rebuilt.
	/// </summary>
	private void OnMainOptionChanged(object sender, EventArgs e)
	{
		if (this.loadOptions != LoadOptions.ByDefault)
		{
			this.UpdateControlStates();
			this.RebuildScheduleList();
		}
	}

	/// <summary>
	/// filterCheckBox2 gates seven controls, and exportCheckBox2 is gated one level further by
	/// filterCheckBox5.
	/// </summary>
	private void OnFirstGroupChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.filterTextBox2.Enabled = this.filterCheckBox2.Checked;
		this.filterCheckBox3.Enabled = this.filterCheckBox2.Checked;
		this.exportCheckBox1.Enabled = this.filterCheckBox2.Checked;
		this.filterCheckBox4.Enabled = this.filterCheckBox2.Checked;
		this.filterCheckBox6.Enabled = this.filterCheckBox2.Checked;
		this.timeZoneCheckBox.Enabled = this.filterCheckBox2.Checked;
		this.filterCheckBox5.Enabled = this.filterCheckBox2.Checked;
		// Must follow the line that sets filterCheckBox5.Enabled, because it reads that new value;
		// with filterCheckBox2 unchecked exportCheckBox2 is disabled even if filterCheckBox5 is
		// checked.
		this.exportCheckBox2.Enabled = (this.filterCheckBox5.Enabled && this.filterCheckBox5.Checked);
	}

	/// <summary>
	/// exportColumnCheckBox6 gates the encoding, footer, separator, date format and decimal boxes
	/// plus the column check boxes.
	/// </summary>
	private void OnSecondGroupChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.exportEncodingTextBox.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportFooterTextBox.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportSeparatorTextBox.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportDateFormatTextBox.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportDecimalTextBox.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportHeaderCheckBox.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportColumnCheckBox8.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportColumnCheckBox3.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportColumnCheckBox7.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportColumnCheckBox5.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportColumnCheckBox1.Enabled = this.exportColumnCheckBox6.Checked;
		this.exportColumnCheckBox4.Enabled = this.exportColumnCheckBox6.Checked;
		// Reads exportColumnCheckBox4.Enabled as set on the line above, so this line must stay
		// after it.
		this.exportColumnCheckBox2.Enabled = (this.exportColumnCheckBox4.Enabled && this.exportColumnCheckBox4.Checked);
	}

	/// <summary>
	/// Enables filterTextBox only while filterCheckBox1 is checked.
	/// </summary>
	private void OnThirdGroupChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.filterTextBox.Enabled = this.filterCheckBox1.Checked;
	}

	/// <summary>
	/// advancedCheckBox2 gates the user and path text boxes and advancedCheckBox1, then the
	/// schedule list is rebuilt in both states.
	/// </summary>
	private void OnAnalogGroupChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.advancedUserTextBox.Enabled = this.advancedCheckBox2.Checked;
		this.advancedPathTextBox.Enabled = this.advancedCheckBox2.Checked;
		this.advancedCheckBox1.Enabled = this.advancedCheckBox2.Checked;
		// Unchecking also erases the user and path text, so re-checking the box does not bring the
		// old values back.
		if (!this.advancedCheckBox2.Checked)
		{
			this.advancedUserTextBox.Text = string.Empty;
			this.advancedPathTextBox.Text = string.Empty;
		}
		this.RebuildScheduleList();
	}

	/// <summary>
	/// Enables dateTextBox4 only while dateEnabledCheckBox is checked.
	/// </summary>
	private void OnFourthGroupChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.dateTextBox4.Enabled = this.dateEnabledCheckBox.Checked;
	}

	/// <summary>
	/// Both channel display text boxes follow channelDisplayCheckBox.
	/// </summary>
	private void OnFifthGroupChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		if (this.channelDisplayCheckBox.Checked)
		{
			this.channelDisplayTextBox.Enabled = true;
			this.channelDisplayUnitTextBox.Enabled = true;
			return;
		}
		this.channelDisplayTextBox.Enabled = false;
		this.channelDisplayUnitTextBox.Enabled = false;
	}

	/// <summary>
	/// The calibration and alarm text boxes follow channelAlarmCheckBox.
	/// </summary>
	private void OnSixthGroupChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		if (this.channelAlarmCheckBox.Checked)
		{
			this.channelCalibrationTextBox.Enabled = true;
			this.channelAlarmTextBox.Enabled = true;
			return;
		}
		this.channelCalibrationTextBox.Enabled = false;
		this.channelAlarmTextBox.Enabled = false;
	}

	/// <summary>
	/// Shows LoggerPickerDialog modally and copies the text of the first sub-item of the first
	/// selected entry into dateTextBox3, then focuses it.
	/// </summary>
	private void OnBrowsePortClick(object sender, EventArgs e)
	{
		LoggerPickerDialog tZId = new LoggerPickerDialog();
		// The count test comes before the index, so OK with nothing selected changes nothing.
		if (tZId.ShowDialog() == DialogResult.OK && tZId.pt.SelectedItems.Count != 0)
		{
			this.dateTextBox3.Text = tZId.pt.SelectedItems[0].SubItems[0].Text;
			this.dateTextBox3.Focus();
		}
	}

	/// <summary>
	/// Applies the capabilities of the chosen modem type, found in TablaTiposModem by the selected
	/// id.
	/// </summary>
	private void OnModemTypeChanged(object sender, EventArgs e)
	{
		// The null check comes before the guard on loadOptions and before any unboxing, because
		// SelectedValue can be null while the combo box is still being bound.
		if (this.advancedComboBox.SelectedValue == null)
		{
			return;
		}
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		// permiteGPRS from the found row decides the enabled state of advancedCheckBox3,
		// advancedLayoutPanel and exportTextBox.
		ModelsDataSet.TablaTiposModemRow tablaTiposModemRow = GlobalsDataBaseModels.ModelsDataSet.TablaTiposModem.FindByidTipoModem((int)this.advancedComboBox.SelectedValue);
		this.advancedCheckBox3.Enabled = tablaTiposModemRow.permiteGPRS;
		this.advancedLayoutPanel.Enabled = tablaTiposModemRow.permiteGPRS;
		this.exportTextBox.Enabled = tablaTiposModemRow.permiteGPRS;
		// Type id 4 unchecks and locks channelEnabledCheckBox; any other id unlocks it but keeps
		// its checked state.
		if (tablaTiposModemRow.idTipoModem == 4)
		{
			this.channelEnabledCheckBox.Checked = false;
			this.channelEnabledCheckBox.Enabled = false;
		}
		else
		{
			this.channelEnabledCheckBox.Enabled = true;
		}
		// Type id 23 checks importCheckBox2 and dateEnabledCheckBox and sets dateRadio1 to the
		// opposite of dateRangeRadio4; other ids only uncheck importCheckBox2. Setting Checked
		// raises CheckedChanged when the value changes, so handlers wired to those boxes run too.
		if (tablaTiposModemRow.idTipoModem == 23)
		{
			this.importCheckBox2.Checked = true;
			this.dateEnabledCheckBox.Checked = true;
			this.dateRadio1.Checked = !this.dateRangeRadio4.Checked;
		}
		else
		{
			this.importCheckBox2.Checked = false;
		}
		this.advancedTextBox4.Enabled = !(tablaTiposModemRow.idTipoModem == 23);
	}

	/// <summary>
	/// Shows the base UTC offset of the selected TimeZoneInfo as a TimeSpan string, for example
	/// "01:00:00" or "-05:00:00"; daylight saving is not part of BaseUtcOffset.
	/// </summary>
	private void OnTimeZoneChanged(object sender, EventArgs e)
	{
		this.exportTextBox2.Text = ((TimeZoneInfo)this.exportComboBox.SelectedItem).BaseUtcOffset.ToString();
	}

	/// <summary>
	/// Parses both coordinate boxes into a CoordenadasGPS and returns silently, with no message, if
	/// either parse returns a negative result.
	/// </summary>
	private void OnShowInGoogleEarthClick(object sender, EventArgs e)
	{
		UtilesGPS.CoordenadasGPS coordenadasGPS = new UtilesGPS.CoordenadasGPS();
		if (UtilesGPS.CoordenadasGPS.ParseLatitud(this.latitudeTextBox.Text, out coordenadasGPS.Latitud) < 0)
		{
			return;
		}
		if (UtilesGPS.CoordenadasGPS.ParseLongitud(this.longitudeTextBox.Text, out coordenadasGPS.Longitud) < 0)
		{
			return;
		}
		// Sends the current logger's serial number and site name along with the coordinates to
		// GoogleEarthFlyTo.
		UtilesGPS.GoogleEarthFlyTo(this.currentLoggerRow.LoggerConfiguration.SerialNumber, this.currentLoggerRow.LoggerConfiguration.SiteName, coordenadasGPS);
	}

	/// <summary>
	/// The nine email-related text boxes follow channelEnabledCheckBox only outside
	/// LoadOptions.ByDefault, but the button update and the schedule rebuild below run in every
	/// mode.
	/// </summary>
	private void OnModemCheckedChanged(object sender, EventArgs e)
	{
		if (this.loadOptions != LoadOptions.ByDefault)
		{
			this.channelUnitTextBox.Enabled = this.channelEnabledCheckBox.Checked;
			this.channelMinTextBox.Enabled = this.channelEnabledCheckBox.Checked;
			this.channelMaxTextBox.Enabled = this.channelEnabledCheckBox.Checked;
			this.channelIndexTextBox.Enabled = this.channelEnabledCheckBox.Checked;
			this.channelOrderTextBox.Enabled = this.channelEnabledCheckBox.Checked;
			this.channelDecimalsTextBox.Enabled = this.channelEnabledCheckBox.Checked;
			this.channelPrecisionTextBox.Enabled = this.channelEnabledCheckBox.Checked;
			this.channelOffsetTextBox.Enabled = this.channelEnabledCheckBox.Checked;
			this.channelNameTextBox.Enabled = this.channelEnabledCheckBox.Checked;
		}
		this.addChannelButton.Enabled = this.channelEnabledCheckBox.Checked;
		// Applies the full rule in UpdateEmailTestEnabled, which also requires the filled-in text
		// boxes, so the button can end up disabled even with the box checked.
		this.UpdateEmailTestEnabled();
		this.RebuildScheduleList();
	}

	/// <summary>
	/// Recomputes only dateRangeTextBox, using the same three-part condition as
	/// UpdateControlStates.
	/// </summary>
	private void OnHourCheckedChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.dateRangeTextBox.Enabled = (this.advancedBackupCheckBox1.Checked && this.dateRangeRadio2.Checked && !this.dateRangeRadio4.Checked);
	}

	/// <summary>
	/// dateRadio1 gates filterGroupBox4, then the schedule list is rebuilt.
	/// </summary>
	private void OnSecondOptionChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.filterGroupBox4.Enabled = this.dateRadio1.Checked;
		this.RebuildScheduleList();
	}

	/// <summary>
	/// Unlike most handlers here, the last two steps run even under LoadOptions.ByDefault, so
	/// dateOptionsGroupBox2 and the receive test button always follow dateRangeRadio4.
	/// </summary>
	private void OnMainCheckedChanged(object sender, EventArgs e)
	{
		if (this.loadOptions != LoadOptions.ByDefault)
		{
			this.UpdateControlStates();
			this.RebuildScheduleList();
		}
		this.dateOptionsGroupBox2.Enabled = this.dateRangeRadio4.Checked;
		this.UpdateReceiveTestEnabled();
	}

	/// <summary>
	/// dateRadio2 gates filterGroupBox2; the handler below does the same for dateRadio3 and
	/// filterGroupBox3.
	/// </summary>
	private void OnThirdOptionChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.filterGroupBox2.Enabled = this.dateRadio2.Checked;
		this.RebuildScheduleList();
	}

	private void OnFourthOptionChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.filterGroupBox3.Enabled = this.dateRadio3.Checked;
		this.RebuildScheduleList();
	}

	/// <summary>
	/// advancedCheckBox3 gates advancedLayoutPanel, exportTextBox and emailEnabledCheckBox outside
	/// LoadOptions.ByDefault.
	/// </summary>
	private void OnGprsCheckedChanged(object sender, EventArgs e)
	{
		if (this.loadOptions != LoadOptions.ByDefault)
		{
			this.advancedLayoutPanel.Enabled = this.advancedCheckBox3.Checked;
			this.exportTextBox.Enabled = this.advancedCheckBox3.Checked;
			this.emailEnabledCheckBox.Enabled = this.advancedCheckBox3.Checked;
			this.exportTextBox.Enabled = this.advancedCheckBox3.Checked;
		}
	}

	/// <summary>
	/// Runs in every load mode; the time zone combo box is usable only while timeZoneCheckBox is
	/// checked.
	/// </summary>
	private void OnTimeZoneEnabledChanged(object sender, EventArgs e)
	{
		this.exportComboBox.Enabled = this.timeZoneCheckBox.Checked;
	}

	/// <summary>
	/// Recomputes the memory estimates; OnStatusRefreshRequested below does the same.
	/// </summary>
	private void OnReloadRequested(object sender, EventArgs e)
	{
		this.UpdateMemoryEstimates();
	}

	/// <summary>
	/// The first time any of the six sensor-related tabs is selected, fills the sensor grid and
	/// binds its columns; isDirty then stays true so later tab changes skip the work.
	/// </summary>
	private void OnTabSelectionChanged(object sender, EventArgs e)
	{
		if (this.mainTabControl.SelectedTab == this.sensorsTab || this.mainTabControl.SelectedTab == this.channelsTab || this.mainTabControl.SelectedTab == this.advancedTab || this.mainTabControl.SelectedTab == this.filterTab || this.mainTabControl.SelectedTab == this.exportTab || this.mainTabControl.SelectedTab == this.alarmsTab)
		{
			if (!this.isDirty)
			{
				// The flag is set before the slow fill, so a re-entrant selection event during
				// population does not start a second fill.
				this.isDirty = true;
				this.PopulateSensorGrid();
				this.BindFrequencyColumns();
				this.BindAnalogColumns();
				this.BindSensorTypeColumns();
				if (this.loadOptions != LoadOptions.ByDefault)
				{
					this.RefreshSensorRows();
				}
			}
		}
	}

	/// <summary>
	/// Builds a test message from the email fields and sends it through
	/// UtilidadesCorreos.EnviarCorreoTest. Each failure path restores the cursor, shows its own
	/// ConstantLoader error and returns, so the wait cursor never stays on.
	/// </summary>
	private void OnSendTestEmailClick(object sender, EventArgs e)
	{
		base.Cursor = Cursors.WaitCursor;
		System.Net.Mail.MailMessage mailMessage = new System.Net.Mail.MailMessage();
		try
		{
			// The MailAddress constructor throws on malformed or empty text; the sender comes from
			// channelUnitTextBox.
			mailMessage.From = new System.Net.Mail.MailAddress(this.channelUnitTextBox.Text);
		}
		catch
		{
			base.Cursor = Cursors.Default;
			ModuloUtilesGeneral.NotificarError(ConstantLoader.gzt);
			return;
		}
		try
		{
			// channelOffsetTextBox is the required recipient; channelNameTextBox adds a second one
			// only when non-empty.
			mailMessage.To.Add(new System.Net.Mail.MailAddress(this.channelOffsetTextBox.Text));
			if (this.channelNameTextBox.Text != string.Empty)
			{
				mailMessage.To.Add(new System.Net.Mail.MailAddress(this.channelNameTextBox.Text));
			}
		}
		catch
		{
			base.Cursor = Cursors.Default;
			ModuloUtilesGeneral.NotificarError(ConstantLoader.gzu);
			return;
		}
		mailMessage.Subject = ConstantLoader.gzv;
		mailMessage.Body = ConstantLoader.gzw;
		try
		{
			int num;
			// A non-numeric value in channelDecimalsTextBox is reported with gzx before any
			// network call is made.
			if (!int.TryParse(this.channelDecimalsTextBox.Text, out num))
			{
				base.Cursor = Cursors.Default;
				ModuloUtilesGeneral.NotificarError(ConstantLoader.gzx);
				return;
			}
			// Any exception from the send is logged through TratarExcepcion and then reported with
			// gzy; success ends with the gzz info message.
			UtilidadesCorreos.EnviarCorreoTest(this.channelIndexTextBox.Text, num, this.channelPrecisionTextBox.Text, this.channelOrderTextBox.Text, false, mailMessage);
		}
		catch (Exception value)
		{
			base.Cursor = Cursors.Default;
			ModuloUtilesGeneral.TratarExcepcion(value);
			ModuloUtilesGeneral.NotificarError(ConstantLoader.gzy);
			return;
		}
		base.Cursor = Cursors.Default;
		ModuloUtilesGeneral.NotificarInfo(ConstantLoader.gzz);
	}

	/// <summary>
	/// These seven handlers all just recompute the test-send button when an email field changes.
	/// </summary>
	private void OnEmailSenderChanged(object sender, EventArgs e)
	{
		this.UpdateEmailTestEnabled();
	}

	private void OnEmailFirstRecipientChanged(object sender, EventArgs e)
	{
		this.UpdateEmailTestEnabled();
	}

	private void OnEmailSecondRecipientChanged(object sender, EventArgs e)
	{
		this.UpdateEmailTestEnabled();
	}

	private void OnEmailServerChanged(object sender, EventArgs e)
	{
		this.UpdateEmailTestEnabled();
	}

	private void OnEmailPortChanged(object sender, EventArgs e)
	{
		this.UpdateEmailTestEnabled();
	}

	private void OnEmailUserChanged(object sender, EventArgs e)
	{
		this.UpdateEmailTestEnabled();
	}

	private void OnEmailPasswordChanged(object sender, EventArgs e)
	{
		this.UpdateEmailTestEnabled();
	}

	/// <summary>
	/// Enables addChannelButton, which starts the test send, only when the checkbox is on and the
	/// fields that OnSendTestEmailClick needs are filled; the second recipient is optional.
	/// </summary>
	private void UpdateEmailTestEnabled()
	{
		// The middle clause makes channelOrderTextBox required only when channelPrecisionTextBox
		// has text: precision "u" with order "" disables the button, while both empty allows it.
		this.addChannelButton.Enabled = (this.channelEnabledCheckBox.Checked && this.channelIndexTextBox.Text != string.Empty && this.channelDecimalsTextBox.Text != string.Empty && (this.channelPrecisionTextBox.Text == string.Empty || this.channelOrderTextBox.Text != string.Empty) && this.channelUnitTextBox.Text != string.Empty && this.channelOffsetTextBox.Text != string.Empty);
	}

	/// <summary>
	/// Runs the receive test through UtilidadesCorreos.RecibirCorreoTest with the receive fields,
	/// restoring the cursor on every path.
	/// </summary>
	private void OnReceiveEmailTestClick(object sender, EventArgs e)
	{
		base.Cursor = Cursors.WaitCursor;
		int num;
		// The port text is parsed before the try block and a failure shares the gzx message with
		// the send test.
		if (!int.TryParse(this.dateRangeTextBox5.Text, out num))
		{
			base.Cursor = Cursors.Default;
			ModuloUtilesGeneral.NotificarError(ConstantLoader.gzx);
			return;
		}
		try
		{
			UtilidadesCorreos.RecibirCorreoTest(this.previewRadio1.Checked, this.dateRangeTextBox4.Text, num, this.dateRangeTextBox3.Text, this.dateRangeTextBox2.Text, this.dateRangeCheckBox.Checked);
		}
		catch (Exception value)
		{
			ModuloUtilesGeneral.TratarExcepcion(value);
			base.Cursor = Cursors.Default;
			ModuloUtilesGeneral.NotificarError(ConstantLoader.hai);
			return;
		}
		base.Cursor = Cursors.Default;
		ModuloUtilesGeneral.NotificarInfo(ConstantLoader.haa);
	}

	/// <summary>
	/// The receive test button needs dateRangeRadio4 checked and all four receive text boxes
	/// non-empty.
	/// </summary>
	private void UpdateReceiveTestEnabled()
	{
		this.dateRangeButton.Enabled = (this.dateRangeRadio4.Checked && this.dateRangeTextBox2.Text != string.Empty && this.dateRangeTextBox5.Text != string.Empty && this.dateRangeTextBox4.Text != string.Empty && this.dateRangeTextBox3.Text != string.Empty);
	}

	/// <summary>
	/// These four handlers just recompute the receive test button when a receive field changes.
	/// </summary>
	private void OnReceiveHostChanged(object sender, EventArgs e)
	{
		this.UpdateReceiveTestEnabled();
	}

	private void OnReceivePortChanged(object sender, EventArgs e)
	{
		this.UpdateReceiveTestEnabled();
	}

	private void OnReceiveUserChanged(object sender, EventArgs e)
	{
		this.UpdateReceiveTestEnabled();
	}

	private void OnReceivePasswordChanged(object sender, EventArgs e)
	{
		this.UpdateReceiveTestEnabled();
	}

	/// <summary>
	/// While scheduleEnabledCheckBox is checked the three coordinate boxes become read-only, while
	/// timeDstCheckBox becomes clickable through AutoCheck.
	/// </summary>
	private void OnDirectoryLockChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.altitudeTextBox.ReadOnly = this.scheduleEnabledCheckBox.Checked;
		this.latitudeTextBox.ReadOnly = this.scheduleEnabledCheckBox.Checked;
		this.longitudeTextBox.ReadOnly = this.scheduleEnabledCheckBox.Checked;
		this.timeDstCheckBox.AutoCheck = this.scheduleEnabledCheckBox.Checked;
	}

	/// <summary>
	/// With alarmDisabledRadio checked, the download path box and its test button are disabled and
	/// the path is rebuilt as the default relative path from the logger id and storage name.
	/// </summary>
	private void OnDefaultDirectoryToggled(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		this.alarmTextBox.Enabled = !this.alarmDisabledRadio.Checked;
		this.alarmTestButton.Enabled = !this.alarmDisabledRadio.Checked;
		if (this.alarmDisabledRadio.Checked)
		{
			this.alarmTextBox.Text = EOLManagerLibrary.LoggersDataSet.BuildDefaultLoggerDownloadDirectoryPathRelative(this.loggerIdTextBox.Text, this.storageNameTextBox.Text);
		}
	}

	/// <summary>
	/// Keeps the trailing-digit display current in every load mode, then refreshes the default path
	/// only outside LoadOptions.ByDefault.
	/// </summary>
	private void OnDownloadPathChanged(object sender, EventArgs e)
	{
		this.ShowTrailingDigits(this.loggerIdTextBox.Text);

		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		if (this.alarmDisabledRadio.Checked)
		{
			// The same rebuild appears in three handlers so that the default path follows changes
			// to the id, the storage name or the radio choice.
			this.alarmTextBox.Text = EOLManagerLibrary.LoggersDataSet.BuildDefaultLoggerDownloadDirectoryPathRelative(this.loggerIdTextBox.Text, this.storageNameTextBox.Text);
		}
	}

	private void OnDownloadOptionChanged(object sender, EventArgs e)
	{
		if (this.loadOptions == LoadOptions.ByDefault)
		{
			return;
		}
		if (this.alarmDisabledRadio.Checked)
		{
			this.alarmTextBox.Text = EOLManagerLibrary.LoggersDataSet.BuildDefaultLoggerDownloadDirectoryPathRelative(this.loggerIdTextBox.Text, this.storageNameTextBox.Text);
		}
	}

	/// <summary>
	/// Shows the absolute form of the relative path in alarmTextBox, passing an empty second
	/// argument.
	/// </summary>
	private void OnAbsolutePathRequested(object sender, EventArgs e)
	{
		this.alarmLabel3.Text = EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(this.alarmTextBox.Text, string.Empty);
	}

	/// <summary>
	/// Opens the folder browser at UserDownloadPath and accepts only a folder whose remaining path
	/// holds no separator, that is, a direct child.
	/// </summary>
	private void OnBrowseDownloadFolderClick(object sender, EventArgs e)
	{
		this.folderBrowserDialog.SelectedPath = EOLManagerLibrary.GlobalsGeneral.Configuration.UserDownloadPath;
		if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			// With UserDownloadPath "C:\Data\", choosing "C:\Data\L01" leaves "L01" and is
			// accepted, while "C:\Data\L01\x" leaves "L01\x" and fails with goe; the comparison is
			// plain string matching.
			if (!this.folderBrowserDialog.SelectedPath.StartsWith(EOLManagerLibrary.GlobalsGeneral.Configuration.UserDownloadPath) || this.folderBrowserDialog.SelectedPath.Substring(EOLManagerLibrary.GlobalsGeneral.Configuration.UserDownloadPath.Length).Contains("\\") || this.folderBrowserDialog.SelectedPath.Substring(EOLManagerLibrary.GlobalsGeneral.Configuration.UserDownloadPath.Length).Contains("/"))
			{
				ModuloUtilesGeneral.NotificarError(ConstantLoader.goe);
				return;
			}
			// Only the relative remainder is stored, matching the relative paths that
			// BuildDefaultLoggerDownloadDirectoryPathRelative produces.
			this.alarmTextBox.Text = this.folderBrowserDialog.SelectedPath.Substring(EOLManagerLibrary.GlobalsGeneral.Configuration.UserDownloadPath.Length);
		}
	}

	/// <summary>
	/// With AcceptButton cleared, Enter no longer clicks saveButton; OnAcceptButtonRestored sets it
	/// back, so the two are meant to be wired as a pair.
	/// </summary>
	private void OnAcceptButtonCleared(object sender, EventArgs e)
	{
		base.AcceptButton = null;
	}

	private void OnAcceptButtonRestored(object sender, EventArgs e)
	{
		base.AcceptButton = this.saveButton;
	}

	/// <summary>
	/// Walks 10 frequency rows, 2 analog rows and 13 digital rows; an active row in an enabled
	/// state is restored or relocked, and any other row is grayed out with its Modbus flags
	/// cleared.
	/// </summary>
	private void UpdateSensorChannels(bool enabled)
	{
		for (int i = 0; i < 10; i++)
		{
			// The binding sources must hold at least 10, 2 and 13 rows respectively, or the
			// indexer throws.
			EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frecuencySensorsRow = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)this.frequencySensorBindingSource[i]).Row;
			if (enabled && frecuencySensorsRow.Active)
			{
				this.RestoreFrecuencyUnitRow(i);
			}
			else
			{
				this.GrayOutFrecuencyUnitRow(i);
				this.ClearFrecuencySensorModbusFlags(i);
			}
		}
		for (int j = 0; j < 2; j++)
		{
			EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogSensorsRow = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)this.filteredSensorSource[j]).Row;
			if (enabled && analogSensorsRow.Active)
			{
				this.RefreshAnalogRowLocks(j);
			}
			else
			{
				this.GrayOutAnalogUnitRow(j);
				this.ClearAnalogSensorModbusFlags(j);
			}
		}
		for (int k = 0; k < 13; k++)
		{
			EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogSensorsRow = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)this.digitalSensorSource[k]).Row;
			if (enabled && analogSensorsRow.Active)
			{
				// Digital row k maps to analog grid index k + 3, so k = 0 gives 3 and k = 12 gives
				// 15, and index 2 is never touched here.
				this.RefreshAnalogRowLocks(k + 1 + 2);
			}
			else
			{
				this.GrayOutAnalogUnitRow(k + 1 + 2);
				this.ClearAnalogSensorModbusFlags(k + 1 + 2);
			}
		}
	}

	/// <summary>
	/// Applies the alarm check box state to the alarm grids, the sensor rows and the schedule box.
	/// </summary>
	private void OnSensorEnabledChanged(object sender, EventArgs e)
	{
		// With timeSyncCheckBox unchecked and a host set, alarms are forced off and locked, and
		// the method returns before any grid or sensor row is updated.
		if (!this.timeSyncCheckBox.Checked && this.connectionHostTextBox.Text != string.Empty)
		{
			this.alarmActiveCheckBox.Checked = false;
			this.alarmActiveCheckBox.Enabled = false;
			return;
		}
		if (this.alarmActiveCheckBox.Checked)
		{
			this.alarmListGrid.Enabled = true;
			this.emailRecipientsGrid.Enabled = true;
			this.analogTable.Enabled = true;
			this.UpdateSensorChannels(true);
		}
		else
		{
			this.alarmListGrid.Enabled = false;
			this.emailRecipientsGrid.Enabled = false;
			this.analogTable.Enabled = false;
			this.UpdateSensorChannels(false);
		}
		if (this.loadOptions != LoadOptions.ByDefault)
		{
			this.alarmTypeComboBox.Enabled = this.alarmActiveCheckBox.Checked;
			this.importCheckBox.Enabled = this.alarmActiveCheckBox.Checked;
		}
		// Falls back to the first alarm type when none is selected; this needs at least one item
		// in the combo box.
		if (this.alarmTypeComboBox.SelectedIndex == -1)
		{
			this.alarmTypeComboBox.SelectedIndex = 0;
		}
		// With an empty host, active alarms force scheduleEnabledCheckBox checked and locked;
		// inactive alarms unlock it but leave its value. A non-empty host leaves it unchanged.
		if (this.connectionHostTextBox.Text == string.Empty)
		{
			if (this.alarmActiveCheckBox.Checked)
			{
				this.scheduleEnabledCheckBox.Enabled = false;
				this.scheduleEnabledCheckBox.Checked = true;
				return;
			}
			this.scheduleEnabledCheckBox.Enabled = true;
			return;
		}
	}

	/// <summary>
	/// Same recalculation as OnReloadRequested, for a different trigger.
	/// </summary>
	private void OnStatusRefreshRequested(object sender, EventArgs e)
	{
		this.UpdateMemoryEstimates();
	}

	/// <summary>
	/// Counts the distinct codigoEnLoggerZenith values among frequency rows with Type_Code 6 and
	/// digital rows with Type_Code 13; rows with Model_Code -1 are not counted, and no match gives
	/// 0.
	/// </summary>
	private int CountUniqueSensorCodes()
	{
		List<int> list = new List<int>();
		for (int i = 0; i < 10; i++)
		{
			EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frecuencySensorsRow = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)this.frequencySensorBindingSource[i]).Row;
			if (frecuencySensorsRow.Type_Code == 6)
			{
				int codigoEnLoggerZenith = global::EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(frecuencySensorsRow.Model_Code).codigoEnLoggerZenith;
				// The Model_Code test and the duplicate test both guard the add; the lookup itself
				// runs before them.
				if (frecuencySensorsRow.Model_Code != -1 && !list.Contains(codigoEnLoggerZenith))
				{
					list.Add(codigoEnLoggerZenith);
				}
			}
		}
		for (int j = 0; j < 13; j++)
		{
			EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogSensorsRow = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)this.digitalSensorSource[j]).Row;
			if (analogSensorsRow.Type_Code == 13)
			{
				// Digital codes are masked with 243, which clears the bits worth 4 and 8: a
				// digital code of 20 becomes 16, so it and a frequency code of 16 count once.
				int codigoEnLoggerZenith = global::EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(analogSensorsRow.Model_Code).codigoEnLoggerZenith & 243;
				if (analogSensorsRow.Model_Code != -1 && !list.Contains(codigoEnLoggerZenith))
				{
					list.Add(codigoEnLoggerZenith);
				}
			}
		}
		// Frequency and digital codes share one list, so the result is the number of distinct
		// codes across both groups.
		return list.Count;
	}

	private void OnModbusAddressClick(object sender, EventArgs e)
	{
		ModbusAddressMap modbusMap;
		// BuildModbusConfig returns the description and fills the map; both go to the export dialog.
		string num = this.BuildModbusConfig(out modbusMap);
		// Passes the text and the map from BuildModbusConfig to ModbusMapExportForm and shows it
		// modally; the dialog result is not used.
		ModbusMapExportForm cD = new ModbusMapExportForm(num, modbusMap);
		cD.ShowDialog();
	}
}
