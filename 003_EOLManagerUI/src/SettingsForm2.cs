/*
 * Edits global security and mode flags in `GlobalsGeneral` through check boxes. `OnLoad` copies
 * the flags into the boxes, `OnOK` writes them back and closes, and Cancel closes without writing.
 * Most boxes are inverted: checked stands for a false flag.
 */
using System;
using System.Windows.Forms;

public sealed partial class SettingsForm2 : Form
{
	public SettingsForm2()
	{
		InitializeComponent();
	}

	private void OnOK(object sender, EventArgs e)
	{
		// Inverted, so a checked box sets `ENCRIPTAR_DATOS` to false.
		EOLManagerLibrary.GlobalsGeneral.ENCRIPTAR_DATOS						 = !m_cbEncriptarFicheros.Checked;
		EOLManagerLibrary.GlobalsGeneral.USAR_SEGURIDAD_CON_USERPASSWORD			 = !m_cbPasswordLogger.Checked;
		EOLManagerLibrary.GlobalsGeneral.USAR_SEGURIDAD_CON_SERIALNUMBER			 = !m_cbSerialNumberLogger.Checked;
		// One box sets both hashcode flags to the same value.
		EOLManagerLibrary.GlobalsGeneral.VERIFICAR_HASHCODE_LOG					 = !m_cbVerificarHashcodeSoftware.Checked;
		EOLManagerLibrary.GlobalsGeneral.VERIFICAR_HASHCODE_WND					 = !m_cbVerificarHashcodeSoftware.Checked;
		EOLManagerLibrary.GlobalsGeneral.INCLUIR_TODO_EN_MONI					 = m_cbIncluirTodo.Checked;
		EOLManagerLibrary.GlobalsGeneral.GHOST_MODE							 = m_cbGhostMode.Checked;
		
		Close();
	}

	private void OnCancel(object sender, EventArgs e)
	{
		Close();
	}

	private void OnLoad(object sender, EventArgs e)
	{
		// Only the LOG flag is read, so pressing OK sets the WND flag to match it.
		m_cbVerificarHashcodeSoftware.Checked = !EOLManagerLibrary.GlobalsGeneral.VERIFICAR_HASHCODE_LOG;
		m_cbPasswordLogger.Checked = !EOLManagerLibrary.GlobalsGeneral.USAR_SEGURIDAD_CON_USERPASSWORD;
		m_cbSerialNumberLogger.Checked = !EOLManagerLibrary.GlobalsGeneral.USAR_SEGURIDAD_CON_SERIALNUMBER;
		m_cbEncriptarFicheros.Checked = !EOLManagerLibrary.GlobalsGeneral.ENCRIPTAR_DATOS;
		m_cbIncluirTodo.Checked = EOLManagerLibrary.GlobalsGeneral.INCLUIR_TODO_EN_MONI;
		m_cbGhostMode.Checked = EOLManagerLibrary.GlobalsGeneral.GHOST_MODE;
	}
	
}
