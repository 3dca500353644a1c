/*
 * Shows and edits the validator's stored application parameters, held in the shared
 * clsGeneral.ObjE_Aplicacion entity. On load, GetAll refreshes that entity and copies it into the
 * controls, which start read-only. Editar switches into edit mode and Guardar checks the required
 * fields, writes the controls back through BL_Aplicacion.Update, reloads and locks the form again.
 * The on/off button changes only the Online check box, so nothing is stored until Guardar runs.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using Taldatra.Entity;
using Taldatra.BusinessLogic;

namespace ValidadorIPS
{
	public partial class frmAplicación : Form
	{
		public frmAplicación()
		{
			InitializeComponent();
		}

		private void tsCerrar_Click(object sender, EventArgs e)
		{
            // Choosing No leaves the form open.
            if (MessageBox.Show("Está seguro de cerrar el módulo?    ",Application.ProductName,MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
				this.Close();
		}

		private void txtCelular_TextChanged(object sender, EventArgs e)
		{

		}

		private void txtRepresentante_Legal_TextChanged(object sender, EventArgs e)
		{

		}

		private void label12_Click(object sender, EventArgs e)
		{

		}

		private void txtRepresentante_Documento_TextChanged(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// The button's own caption is the state: "Detener" means the validator is currently
        /// online, so a click takes it offline and shows the play image. Any other caption turns it
        /// online.
        /// </summary>
        private void btnOnOff_Click(object sender, EventArgs e)
        {
            try
            {
                // Lower-casing and trimming lets the "Detener" caption set here and in onOff match
                // "detener".
                if (btnOnOff.Text.ToLower().Trim() == "detener")
                {
                    btnOnOff.Image = ValidadorIPS.Properties.Resources.play;
                    chkEstado.Checked = false;

                    btnOnOff.Text = "Iniciar";
                }
                else
                {
                    btnOnOff.Image = ValidadorIPS.Properties.Resources.pause;
                    chkEstado.Checked = true;
                    btnOnOff.Text = "Detener";
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message + "    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
  
        private void frmAplicación_Load(object sender, EventArgs e)
        {
            GetAll();
        }

        /// <summary>
        /// GetParametrosApp must run first, because every later line reads the entity it fills.
        /// </summary>
        private void GetAll()
        {
            clsGeneral.GetParametrosApp();
            // The hidden id box keeps the record's key so that Actualizar can parse it back when
            // saving.
            txtAplicacion_id.Text=clsGeneral.ObjE_Aplicacion.Aplicacion_id.ToString();
            chkEstado.Checked=clsGeneral.ObjE_Aplicacion.Online;
            chkPermitirErrores.Checked=clsGeneral.ObjE_Aplicacion.PermitirErrores;
            txtVersion.Text=clsGeneral.ObjE_Aplicacion.Version;
            txtMailFrom.Text=clsGeneral.ObjE_Aplicacion.MailFrom;
            txtSmtpHostMail.Text=clsGeneral.ObjE_Aplicacion.SmtpHostMail;
            txtPuertoHostMail.Text=clsGeneral.ObjE_Aplicacion.PuertoHostMail.ToString();

            // onOff sets the caption and image to match Online, so the next btnOnOff_Click reads
            // the right state.
            onOff(clsGeneral.ObjE_Aplicacion.Online);

        }

        private void onOff(bool online)
        {
            chkEstado.Checked = online;

            if (online)
            {
                btnOnOff.Text = "Detener";
                btnOnOff.Image = ValidadorIPS.Properties.Resources.pause;
            }
            else 
            {
                btnOnOff.Image = ValidadorIPS.Properties.Resources.play;
                btnOnOff.Text = "Iniciar";
            }
        }

        private void txtPuertoHostMail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through, which keeps the port
            // text parseable for Int32.Parse in Actualizar.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fields are checked in a fixed order, and only the first blank one gets focus and a
        /// message. Text made only of spaces counts as blank because of Trim.
        /// </summary>
        private void tsGuardar_Click(object sender, EventArgs e)
        {
            if (txtVersion.Text.Trim() == string.Empty)
            {
                txtVersion.Focus();
                txtVersion.SelectAll();
                MessageBox.Show("La versión es obligatoria...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtMailFrom.Text.Trim() == string.Empty)
            {
                txtMailFrom.Focus();
                txtMailFrom.SelectAll();
                MessageBox.Show("La dirección de correo electrónico es obligatorio...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtSmtpHostMail.Text.Trim() == string.Empty)
            {
                txtSmtpHostMail.Focus();
                txtSmtpHostMail.SelectAll();
                MessageBox.Show("El SMTP del cliente de correo es obligatorio...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
            else if (txtPuertoHostMail.Text.Trim() == string.Empty)
            {
                txtPuertoHostMail.Focus();
                txtPuertoHostMail.SelectAll();
                MessageBox.Show("El puerto es obligatorio...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("Está seguro de guardar los cambios?    ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // GetAll runs even if Actualizar showed an error, because that error is caught
                // inside it, so the form then shows the stored values again. BotonEditar then
                // flips the "Cancelar" caption back to "Editar".
                Actualizar();
                GetAll();
                DesActivar();
                BotonEditar();
            }
        }

        /// <summary>
        /// Control values are copied into the shared entity one by one before Update. If parsing
        /// fails, for example a port of "99999999999" overflowing Int32, the message is shown and
        /// the fields assigned before that point stay changed in the entity.
        /// </summary>
        private void Actualizar()
        {
            try
            {
                BL_Aplicacion objBLAplicacion = new BL_Aplicacion();

                clsGeneral.ObjE_Aplicacion.Aplicacion_id = Int32.Parse(txtAplicacion_id.Text);

                clsGeneral.ObjE_Aplicacion.Online = chkEstado.Checked;
                clsGeneral.ObjE_Aplicacion.PermitirErrores = chkPermitirErrores.Checked;
                clsGeneral.ObjE_Aplicacion.Version = txtVersion.Text;
                clsGeneral.ObjE_Aplicacion.MailFrom = txtMailFrom.Text;
                clsGeneral.ObjE_Aplicacion.SmtpHostMail = txtSmtpHostMail.Text;
                clsGeneral.ObjE_Aplicacion.PuertoHostMail = Int32.Parse(txtPuertoHostMail.Text); 

                objBLAplicacion.Update(clsGeneral.ObjE_Aplicacion);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message + "    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void tsEditar_Click(object sender, EventArgs e)
        {
            BotonEditar();
        }
        /// <summary>
        /// The caption of tsEditar is the edit-mode flag. "Editar" unlocks the fields and
        /// "Cancelar" locks them again, without reloading any values typed in the meantime.
        /// </summary>
        private void BotonEditar()
        {
            if (tsEditar.Text == "Editar")
            {
                tsEditar.Text = "Cancelar";
                Activar();
            }
            else if (tsEditar.Text == "Cancelar")
            {
                tsEditar.Text = "Editar";
                DesActivar();
            }
        }

        /// <summary>
        /// chkEstado stays disabled even here, so Online can change only through btnOnOff.
        /// </summary>
        private void Activar()
        {
            tsGuardar.Enabled = true;
            btnOnOff.Enabled = true;

            txtVersion.ReadOnly = false;
            txtMailFrom.ReadOnly = false;
            txtSmtpHostMail.ReadOnly = false;
            txtPuertoHostMail.ReadOnly = false;
            chkPermitirErrores.Enabled = true;
            txtVersion.Focus();
        }
        /// <summary>
        /// This mirrors Activar. It disables saving and the on/off button and makes every editable
        /// field read-only again.
        /// </summary>
        private void DesActivar()
        {
            tsGuardar.Enabled = false;
            btnOnOff.Enabled = false;

            txtVersion.ReadOnly = true;
            txtMailFrom.ReadOnly = true;
            txtSmtpHostMail.ReadOnly = true;
            txtPuertoHostMail.ReadOnly = true;
            chkPermitirErrores.Enabled = false;
        }
    }
}
