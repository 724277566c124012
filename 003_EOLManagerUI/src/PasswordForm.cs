/*
 * Collects a new primary and a new secondary password for one logger, gated by that logger's
 * stored password. The constructor reads the logger's current configuration into infoLogger. Load
 * aborts the dialog if no configuration was found. Otherwise it enables the new-password boxes at
 * once when no password is stored, or waits until txtActualPass matches the stored one. On accept,
 * both new/confirm pairs are validated through the ErrorProvider, and only then are the texts
 * copied into fields the caller reads through GetPrimaryPassword and GetSecondaryPassword after an
 * OK result. Nothing in this dialog stores the passwords; it only hands them back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EOLManagerLibrary;


public sealed class PasswordForm : Form
{
    #region Propiedades
    //Logger con la configuracion actual
    private LoggersDataSet.InformacionLogger infoLogger;
    //True: encuentra configuracion al iniciar el dialogo
    private Boolean ConfiguracionEncontrada;
    //Contraseña de usuario
    private string uPass;

    /// <summary>
    /// Returns null until an OK is accepted, because the field is set only after validation passes.
    /// </summary>
    public string GetPrimaryPassword() {
        return this.uPass;
    }

    private void SetPrimaryPassword(string value) {
        this.uPass = value;
    }


    /// <summary>
    /// Holds the text of txtNuevaPassSecundaria, the secondary new password and not a confirmation;
    /// it is set together with uPass.
    /// </summary>
    private string uPassConf;

    public string GetSecondaryPassword() {
        return this.uPassConf;
    }

    private void SetSecondaryPassword(string value) {
        this.uPassConf = value;
    }

    //Mensaje de error: la contraseña y su confirmacion no coinciden
    private string mensajeErrorNoCoinciden;
    //Mensaje de error: la contraseña supera el maximo de caracteres
    private string mensajeErrorMaxCaracteres;

    #endregion

    #region Controles
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanelBotones;
    private Button btnNuevaPass;
    private Button Button_Cancel;
    private Label label_change;
    private TableLayoutPanel tableLayoutPanelCampos;
    private Label label_actual;
    private Label label_nueva;
    private TextBox txtConfPass;
    private TextBox txtNuevaPass;
    private TextBox txtActualPass;
    private Label label_caracteres;
    private ErrorProvider errorProvider1;
    private TextBox txtConfPassSecundaria;
    private TextBox txtNuevaPassSecundaria;
    private Label label_conf;
    private Label label_new;
    #endregion


    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="LogIDConfiguration">Id del Logger actual</param>
    public PasswordForm(Int32 LogIDConfiguration) {
        this.mensajeErrorNoCoinciden = ConstantLoader.gws;
        // The same text also opens label_caracteres in UpdateLanguage, so the hint and the error
        // read alike.
        this.mensajeErrorMaxCaracteres = ConstantLoader.gwq;
        InitializeComponent();
        // infoLogger is filled through the ref argument. A result of zero or more counts as found;
        // a negative one leaves the flag false, so Load aborts.
        if(GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(LogIDConfiguration, ref this.infoLogger) >= 0) {
            this.ConfiguracionEncontrada = true;
        } else {
            this.ConfiguracionEncontrada = false;
        }
    }
    #endregion

    #region Metodos Privados
    /// <summary>
    /// Actualiza los strings del formulario y subformularios
    /// </summary>
    private void UpdateLanguage() {
        this.Text = ConstantLoader.gwk;
        label_actual.Text = ConstantLoader.gwm;
        label_conf.Text = ConstantLoader.gwo;
        label_change.Text = ConstantLoader.gwl;
        label_nueva.Text = ConstantLoader.gwn;
        label_new.Text = ConstantLoader.gwp;
        label_caracteres.Text = (ConstantLoader.gwq + " " + ConstantLoader.gwr);
        btnNuevaPass.Text = ConstantLoader.fyl;
        Button_Cancel.Text = ConstantLoader.fym;
    }

    #endregion

    #region Metodos privados

    /// <summary>
    /// Handler del boton Aceptar
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnNuevaPass_Click(object sender, EventArgs e)
    {
        // btnNuevaPass has no DialogResult of its own, so a failed validation leaves the dialog
        // open with the error icons showing.
        if (ValidatePasswordTextBoxs())
        {
            SetPrimaryPassword(txtNuevaPass.Text);
            SetSecondaryPassword(txtNuevaPassSecundaria.Text);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }

    /// <summary>
    /// Handler del botón Cancelar
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    /// Handler del evento "Cargar Formulario"
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PasswordForm_Load(object sender, System.EventArgs e)
    {
        UpdateLanguage();            
        if (!ConfiguracionEncontrada) {
            // Abort, rather than Cancel, lets the caller tell a missing configuration apart from
            // the user cancelling.
            DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.Close();
            return;
        }
        // IsUserPasswordNull is checked first because reading a null column through a typed row
        // throws. Null or empty means no password is stored yet, so the new-password boxes open
        // directly. The current-password box stays disabled, so typing never reaches its
        // TextChanged handler.
        if (this.infoLogger.Logger.IsUserPasswordNull() || this.infoLogger.Logger.UserPassword == string.Empty) {
            this.btnNuevaPass.Enabled = true;
            this.txtActualPass.Enabled = false;
            this.txtNuevaPass.Enabled = true;
            this.txtConfPass.Enabled = true;
            this.txtNuevaPassSecundaria.Enabled = true;
            this.txtConfPassSecundaria.Enabled = true;
        } else {
            this.btnNuevaPass.Enabled = false;
            this.txtActualPass.Enabled = true;
            this.txtNuevaPass.Enabled = false;
            this.txtConfPass.Enabled = false;
            this.txtNuevaPassSecundaria.Enabled = false;
            this.txtConfPassSecundaria.Enabled = false;
        }
    }

    /// <summary>
    /// Gestiona el evento "Texto Cambiado" del cuadro para introducir la contraseña actual.
    /// Se ocupa de habilitar o deshabilitar los contenedores de strings de contraseña nueva y su confirmación para cambio.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtActualPass_TextChanged(object sender, EventArgs e) {
        // Runs on every keystroke and compares with exact, case-sensitive string equality; when
        // the security flag is off, any edit unlocks the fields. A mismatch, including a partly
        // typed password, disables and clears all four new boxes, so anything typed there is lost.
        if (!GlobalsGeneral.USAR_SEGURIDAD_CON_USERPASSWORD || (!infoLogger.Logger.IsUserPasswordNull() && txtActualPass.Text == infoLogger.Logger.UserPassword)) {
            this.btnNuevaPass.Enabled = true;
            this.txtNuevaPass.Enabled = true;
            this.txtConfPass.Enabled = true;
            this.txtNuevaPassSecundaria.Enabled = true;
            this.txtConfPassSecundaria.Enabled = true;
        } else {
            this.btnNuevaPass.Enabled = false;
            txtNuevaPass.Enabled = false;
            txtNuevaPass.Text = string.Empty;
            txtConfPass.Enabled = false;
            txtConfPass.Text = string.Empty;
            txtNuevaPassSecundaria.Enabled = false;
            txtNuevaPassSecundaria.Text = string.Empty;
            txtConfPassSecundaria.Enabled = false;
            txtConfPassSecundaria.Text = string.Empty;
        }
    }

    /// <summary>
    /// Valida los TextBox de contraseña y confirmación tras pulsar el boton Ok
    /// </summary>
    /// <param name="Caja1">Contraseña. Tiene que tener 10 caracteres o menos</param>
    /// <param name="Caja2">Confirmacion. Coincidencia con la anterior</param>
    /// <returns>True: Contraseña y confirmación correctas. False en caso contrario</returns>
    private Boolean ValidateTextBox(TextBox Caja1, TextBox Caja2) {

        //Resultado inicial: Exito
        //Si se cambian condiciones de error poner por defecto a false
        Boolean resultado = true;


        //Validacion de Password <= 10 caracteres
        if (Caja1.Text.Length > 10) {
            // For example, 11 characters fails here and skips the match check, while 10 characters
            // goes on to the comparison. Empty text passes both checks.
            errorProvider1.SetError(Caja1, this.mensajeErrorMaxCaracteres);
            resultado = false;
        }
        //Si el texto no es válido, no se continua
        else {
            //Comprobar que la contraseña y su confirmación coinciden
            if (Caja1.Text != Caja2.Text) {
                errorProvider1.SetError(Caja2, this.mensajeErrorNoCoinciden); //Destino del error: caja de confirmacion
                resultado = false;
            }
        }
        //Si no hay errores, limpiar el ErrorProvider. Pueden existir fallos previos o ninguno (primera ejecución)
        if (resultado) {
            // Only Caja1's error is cleared here, because ValidatePasswordTextBoxs has already
            // cleared the whole provider before this runs.
            errorProvider1.SetError(Caja1, null);
        }
        return resultado;
    }

    /// <summary>
    /// Realizar las validaciones de los TextBox de Password y su comprobacion
    /// </summary>
    /// <returns></returns>
    private Boolean ValidatePasswordTextBoxs() {
        Boolean resultado = true; //Inicialmente: no hay error

        //Reseteo del error Provider para esta validación
        errorProvider1.Clear();
        //Validaciones
        if (!ValidateTextBox(txtNuevaPass, txtConfPass) || !ValidateTextBox(txtNuevaPassSecundaria, txtConfPassSecundaria)) {
            resultado = false;
        }

        return resultado;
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
    /// errorProvider1 is created with the components container, so Dispose releases it. Enter and
    /// Escape map to btnNuevaPass and Button_Cancel through AcceptButton and CancelButton.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordForm));
        this.tableLayoutPanelBotones = new System.Windows.Forms.TableLayoutPanel();
        this.btnNuevaPass = new System.Windows.Forms.Button();
        this.Button_Cancel = new System.Windows.Forms.Button();
        this.label_change = new System.Windows.Forms.Label();
        this.tableLayoutPanelCampos = new System.Windows.Forms.TableLayoutPanel();
        this.txtConfPassSecundaria = new System.Windows.Forms.TextBox();
        this.txtNuevaPassSecundaria = new System.Windows.Forms.TextBox();
        this.txtConfPass = new System.Windows.Forms.TextBox();
        this.txtNuevaPass = new System.Windows.Forms.TextBox();
        this.label_actual = new System.Windows.Forms.Label();
        this.label_nueva = new System.Windows.Forms.Label();
        this.txtActualPass = new System.Windows.Forms.TextBox();
        this.label_conf = new System.Windows.Forms.Label();
        this.label_new = new System.Windows.Forms.Label();
        this.label_caracteres = new System.Windows.Forms.Label();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.tableLayoutPanelBotones.SuspendLayout();
        this.tableLayoutPanelCampos.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanelBotones
        // 
        this.tableLayoutPanelBotones.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.tableLayoutPanelBotones.ColumnCount = 2;
        this.tableLayoutPanelBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelBotones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelBotones.Controls.Add(this.btnNuevaPass, 0, 0);
        this.tableLayoutPanelBotones.Controls.Add(this.Button_Cancel, 1, 0);
        this.tableLayoutPanelBotones.Location = new System.Drawing.Point(140, 230);
        this.tableLayoutPanelBotones.Name = StringLookup.GetString(-126135308);
        this.tableLayoutPanelBotones.RowCount = 1;
        this.tableLayoutPanelBotones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanelBotones.Size = new System.Drawing.Size(146, 29);
        this.tableLayoutPanelBotones.TabIndex = 21;
        // 
        // btnNuevaPass
        // 
        this.btnNuevaPass.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnNuevaPass.Location = new System.Drawing.Point(3, 3);
        this.btnNuevaPass.Name = StringLookup.GetString(-126135316);
        this.btnNuevaPass.Size = new System.Drawing.Size(67, 23);
        this.btnNuevaPass.TabIndex = 0;
        this.btnNuevaPass.Text = StringLookup.GetString(-126135332);
        this.btnNuevaPass.Click += new System.EventHandler(this.btnNuevaPass_Click);
        // 
        // Button_Cancel
        // 
        this.Button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Button_Cancel.Location = new System.Drawing.Point(76, 3);
        this.Button_Cancel.Name = StringLookup.GetString(-126135353);
        this.Button_Cancel.Size = new System.Drawing.Size(67, 23);
        this.Button_Cancel.TabIndex = 1;
        this.Button_Cancel.Text = StringLookup.GetString(-126135365);
        this.Button_Cancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // label_change
        // 
        this.label_change.AutoSize = true;
        this.label_change.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_change.Location = new System.Drawing.Point(3, 0);
        this.label_change.Name = StringLookup.GetString(-126133611);
        this.label_change.Size = new System.Drawing.Size(235, 26);
        this.label_change.TabIndex = 24;
        this.label_change.Text = StringLookup.GetString(-126133626);
        this.label_change.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tableLayoutPanelCampos
        // 
        this.tableLayoutPanelCampos.ColumnCount = 2;
        this.tableLayoutPanelCampos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.90476F));
        this.tableLayoutPanelCampos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.09524F));
        this.tableLayoutPanelCampos.Controls.Add(this.txtConfPassSecundaria, 1, 4);
        this.tableLayoutPanelCampos.Controls.Add(this.txtNuevaPassSecundaria, 1, 3);
        this.tableLayoutPanelCampos.Controls.Add(this.txtConfPass, 1, 2);
        this.tableLayoutPanelCampos.Controls.Add(this.txtNuevaPass, 1, 1);
        this.tableLayoutPanelCampos.Controls.Add(this.label_actual, 0, 1);
        this.tableLayoutPanelCampos.Controls.Add(this.label_change, 0, 0);
        this.tableLayoutPanelCampos.Controls.Add(this.label_nueva, 0, 2);
        this.tableLayoutPanelCampos.Controls.Add(this.txtActualPass, 1, 0);
        this.tableLayoutPanelCampos.Controls.Add(this.label_conf, 0, 3);
        this.tableLayoutPanelCampos.Controls.Add(this.label_new, 0, 4);
        this.tableLayoutPanelCampos.Location = new System.Drawing.Point(12, 12);
        this.tableLayoutPanelCampos.Name = StringLookup.GetString(-126133945);
        this.tableLayoutPanelCampos.RowCount = 5;
        this.tableLayoutPanelCampos.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelCampos.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelCampos.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelCampos.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelCampos.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanelCampos.Size = new System.Drawing.Size(390, 133);
        this.tableLayoutPanelCampos.TabIndex = 25;
        // 
        // txtConfPassSecundaria
        // 
        this.txtConfPassSecundaria.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtConfPassSecundaria.Location = new System.Drawing.Point(244, 107);
        this.txtConfPassSecundaria.Margin = new System.Windows.Forms.Padding(3, 3, 25, 3);
        this.txtConfPassSecundaria.Name = StringLookup.GetString(-126132882);
        this.txtConfPassSecundaria.PasswordChar = '*';
        this.txtConfPassSecundaria.Size = new System.Drawing.Size(121, 20);
        this.txtConfPassSecundaria.TabIndex = 32;
        // 
        // txtNuevaPassSecundaria
        // 
        this.txtNuevaPassSecundaria.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtNuevaPassSecundaria.Location = new System.Drawing.Point(244, 81);
        this.txtNuevaPassSecundaria.Margin = new System.Windows.Forms.Padding(3, 3, 25, 3);
        this.txtNuevaPassSecundaria.Name = StringLookup.GetString(-126132941);
        this.txtNuevaPassSecundaria.PasswordChar = '*';
        this.txtNuevaPassSecundaria.Size = new System.Drawing.Size(121, 20);
        this.txtNuevaPassSecundaria.TabIndex = 30;
        // 
        // txtConfPass
        // 
        this.txtConfPass.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtConfPass.Location = new System.Drawing.Point(244, 55);
        this.txtConfPass.Margin = new System.Windows.Forms.Padding(3, 3, 25, 3);
        this.txtConfPass.Name = StringLookup.GetString(-126132946);
        this.txtConfPass.PasswordChar = '*';
        this.txtConfPass.Size = new System.Drawing.Size(121, 20);
        this.txtConfPass.TabIndex = 29;
        // 
        // txtNuevaPass
        // 
        this.txtNuevaPass.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtNuevaPass.Location = new System.Drawing.Point(244, 29);
        this.txtNuevaPass.Margin = new System.Windows.Forms.Padding(3, 3, 25, 3);
        this.txtNuevaPass.Name = StringLookup.GetString(-126132977);
        this.txtNuevaPass.PasswordChar = '*';
        this.txtNuevaPass.Size = new System.Drawing.Size(121, 20);
        this.txtNuevaPass.TabIndex = 28;
        // 
        // label_actual
        // 
        this.label_actual.AutoSize = true;
        this.label_actual.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_actual.Location = new System.Drawing.Point(3, 26);
        this.label_actual.Name = StringLookup.GetString(-126132762);
        this.label_actual.Size = new System.Drawing.Size(235, 26);
        this.label_actual.TabIndex = 25;
        this.label_actual.Text = StringLookup.GetString(-126132773);
        this.label_actual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label_nueva
        // 
        this.label_nueva.AutoSize = true;
        this.label_nueva.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_nueva.Location = new System.Drawing.Point(3, 52);
        this.label_nueva.Name = StringLookup.GetString(-126132829);
        this.label_nueva.Size = new System.Drawing.Size(235, 26);
        this.label_nueva.TabIndex = 26;
        this.label_nueva.Text = StringLookup.GetString(-126132839);
        this.label_nueva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtActualPass
        // 
        this.txtActualPass.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtActualPass.Location = new System.Drawing.Point(244, 3);
        this.txtActualPass.Margin = new System.Windows.Forms.Padding(3, 3, 25, 3);
        this.txtActualPass.Name = StringLookup.GetString(-126133150);
        this.txtActualPass.PasswordChar = '*';
        this.txtActualPass.Size = new System.Drawing.Size(121, 20);
        this.txtActualPass.TabIndex = 27;
        this.txtActualPass.TextChanged += new System.EventHandler(this.txtActualPass_TextChanged);
        // 
        // label_conf
        // 
        this.label_conf.AutoSize = true;
        this.label_conf.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_conf.Location = new System.Drawing.Point(3, 78);
        this.label_conf.Name = StringLookup.GetString(-126133155);
        this.label_conf.Size = new System.Drawing.Size(235, 26);
        this.label_conf.TabIndex = 30;
        this.label_conf.Text = StringLookup.GetString(-126133194);
        this.label_conf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label_new
        // 
        this.label_new.AutoSize = true;
        this.label_new.Dock = System.Windows.Forms.DockStyle.Fill;
        this.label_new.Location = new System.Drawing.Point(3, 104);
        this.label_new.Name = StringLookup.GetString(-126133244);
        this.label_new.Size = new System.Drawing.Size(235, 29);
        this.label_new.TabIndex = 31;
        this.label_new.Text = StringLookup.GetString(-126133022);
        this.label_new.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label_caracteres
        // 
        this.label_caracteres.AutoSize = true;
        this.label_caracteres.Location = new System.Drawing.Point(12, 175);
        this.label_caracteres.Name = StringLookup.GetString(-126133067);
        this.label_caracteres.Size = new System.Drawing.Size(240, 26);
        this.label_caracteres.TabIndex = 26;
        this.label_caracteres.Text = StringLookup.GetString(-126133103);
        this.label_caracteres.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // PasswordForm
        // 
        this.AcceptButton = this.btnNuevaPass;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.Button_Cancel;
        this.ClientSize = new System.Drawing.Size(414, 271);
        this.ControlBox = false;
        this.Controls.Add(this.tableLayoutPanelCampos);
        this.Controls.Add(this.tableLayoutPanelBotones);
        this.Controls.Add(this.label_caracteres);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-126135705))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.GetString(-126132392);
        this.Text = StringLookup.GetString(-126132430);
        this.Load += new System.EventHandler(this.PasswordForm_Load);
        this.tableLayoutPanelBotones.ResumeLayout(false);
        this.tableLayoutPanelCampos.ResumeLayout(false);
        this.tableLayoutPanelCampos.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
