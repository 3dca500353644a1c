/*
 * Lists users from a view shared through clsGeneral and lets the operator add or edit one. The
 * form has two modes, driven by the opcion field and by the text of the tsEditar button.
 * tsNuevo_Click clears the fields and enters insert mode; tsEditar_Click copies the grid's current
 * row into the fields and enters update mode; the same button, relabelled Cancelar, leaves either
 * mode. Activar and DesActivar switch which fields can be edited, while chkCambiarPass narrows an
 * update to the password alone. tsGuardar_Click validates, asks for confirmation, calls Insert or
 * Actualizar to send an E_Usuarios to BL_Usuarios, and then reloads the list.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Taldatra.BusinessLogic;
using Taldatra.Entity;

namespace ValidadorIPS
{
    public partial class frmUsuarios : Form
    {
        /// <summary>
        /// Mode flag read by tsGuardar_Click: "ins" is set by tsNuevo_Click, "upd" by
        /// tsEditar_Click, and "" by the Cancelar branch of BotonEditar. It also decides whether
        /// the password checks apply. With any other value, the save passes validation and
        /// confirmation but then calls neither Insert nor Actualizar.
        /// </summary>
        private string opcion;

        public frmUsuarios()
        {
            // Builds the controls and wires every event handler in this class, including the Load
            // handler that fills the grid.
            InitializeComponent();
        }


        private void frmUsuarios_Load(object sender, EventArgs e)
        {
            // The grid is first filled here, so the Editar button has rows to act on only after
            // Load.
            GetUsuarios();
        }


        /// <summary>
        /// Visualiza la lista de usuarios
        /// </summary>
        private void GetUsuarios()
        {
            // Reloads the shared view that the grid is bound to. The count and the filter below
            // act on that same object.
            clsGeneral.GetUsuariosAll();
            dg.DataSource = clsGeneral.dvUsuarios;
            // Columns are looked up by name, so these names must match the designer's column
            // names. Only the first five positions are pinned; the other columns keep their
            // relative order.
            dg.Columns["Usuario_Login"].DisplayIndex = 0;
            dg.Columns["Codigo_Habilitacion"].DisplayIndex = 1;
            dg.Columns["Razon_Social"].DisplayIndex = 2;
            dg.Columns["NIT"].DisplayIndex = 3;
            dg.Columns["DV"].DisplayIndex = 4;
            // Counts the rows the view currently exposes, which is fewer than the total if a
            // Razon_Social filter is active.
            slRegistros.Text = "Usuarios: " + clsGeneral.dvUsuarios.Count.ToString();

            // An empty list disables the search box, since there is nothing to filter. A non-empty
            // list enables it and moves the focus there.
            if (clsGeneral.dvUsuarios.Count == 0)
            {
                txtBuscar.Enabled = false;
            }
            else
            {
                txtBuscar.Enabled = true;
                txtBuscar.Focus();
            }
        }


        /// <summary>
        /// Se cierra el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsCerrar_Click(object sender, EventArgs e)
        {
            // The form is built without a control box, so this button is its close path. Any
            // answer other than Yes leaves the form open, even in the middle of an edit.
            if (MessageBox.Show("Está seguro de cerrar el módulo?    ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
            }
        }


        /// <summary>
        /// Permite editar los datos del usuario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsEditar_Click(object sender, EventArgs e)
        {
            // tsEditar_Click also serves as the Cancelar button. It always sets opcion to "upd"
            // first, and the cancel branch of BotonEditar then clears it again. With no current
            // row (empty list or a search that matches nothing) there is nothing to edit.
            if (tsEditar.Text == "Editar" && dg.CurrentRow == null) return;
            opcion = "upd";
            txtUsuario_Clave.ReadOnly = true;
            txtUsuario_ClaveConfirma.ReadOnly = true;
            chkCambiarPass.Enabled = true;
            chkCambiarPass.Checked = false;
            btnBuscarPrestador.Enabled = false;
            txtPwd.Text = string.Empty;
            txtUsuario_Clave.Text = string.Empty;
            txtUsuario_ClaveConfirma.Text = string.Empty;
            btnGenerarPass.Enabled = false;
            btnAceptarPass.Enabled = false;
            // Runs after the resets above, so a toggle into edit mode starts with empty password
            // boxes and chkCambiarPass unchecked and enabled.
            BotonEditar();
        }


        /// <summary>
        /// Asigna el texto al botón de editar
        /// </summary>
        private void BotonEditar()
        {
            // This method toggles on the button's visible text, so renaming "Editar" or "Cancelar"
            // here or anywhere else breaks both branches. The edit branch reads dg.CurrentRow, which
            // tsEditar_Click makes sure exists.
            if (tsEditar.Text == "Editar")
            {
                tsEditar.Text = "Cancelar";
                // Disabling the grid keeps the user from picking another row while the fields hold
                // the selected user's data.
                dg.Enabled = false;

                // Each value is read by column name from the current row. A DBNull cell becomes an
                // empty string through ToString.
                txtUsuario_id.Text                  = dg["Usuario_id", dg.CurrentRow.Index].Value.ToString();
                txtRazon_Social.Text                = dg["Razon_Social", dg.CurrentRow.Index].Value.ToString();
                txtCodigo_Habilitacion.Text         = dg["Codigo_Habilitacion", dg.CurrentRow.Index].Value.ToString();
                txtNIT.Text                         = dg["NIT", dg.CurrentRow.Index].Value.ToString();
                txtDV.Text                          = dg["DV", dg.CurrentRow.Index].Value.ToString();
                txtDepartamento_Codigo.Text         = dg["Departamento_Codigo", dg.CurrentRow.Index].Value.ToString();
                txtMunicipio_Codigo.Text            = dg["Municipio_Codigo", dg.CurrentRow.Index].Value.ToString();
                txtEmail.Text                       = dg["Email", dg.CurrentRow.Index].Value.ToString();
                txtCelular.Text                     = dg["Celular", dg.CurrentRow.Index].Value.ToString();
                txtRepresentante_Legal.Text         = dg["Representante_Legal", dg.CurrentRow.Index].Value.ToString();
                txtRepresentante_Documento.Text     = dg["Representante_Documento", dg.CurrentRow.Index].Value.ToString();
                txtResponsable.Text                 = dg["Responsable", dg.CurrentRow.Index].Value.ToString();
                txtNombreMunicipio.Text             = dg["Nombre_Municipio", dg.CurrentRow.Index].Value.ToString();
                txtUsuario_Login.Text               = dg["Usuario_Login", dg.CurrentRow.Index].Value.ToString();
                // Convert.ToBoolean parses the cell's text and accepts only "True" or "False",
                // ignoring case. Any other text throws.
                chkActivo.Checked                   = Convert.ToBoolean(dg["Usuario_Activo", dg.CurrentRow.Index].Value.ToString());
                chkAdministrador.Checked            = Convert.ToBoolean(dg["Administrador", dg.CurrentRow.Index].Value.ToString()); 
                chkPermitirInicioSesion.Checked     = Convert.ToBoolean(dg["PermitirInicioSesion", dg.CurrentRow.Index].Value.ToString()); 
                chkTodosLosPeriodos.Checked         = Convert.ToBoolean(dg["Valida_TodosLosPeriodos", dg.CurrentRow.Index].Value.ToString());

                // Activar unlocks the data fields. The password boxes stay read-only until
                // chkCambiarPass is checked.
                Activar();
            }
            else if (tsEditar.Text == "Cancelar")
            {
                tsEditar.Text = "Editar";
                dg.Enabled = true;
                // DesActivar locks the fields but keeps their text, so the last user shown stays
                // visible after cancelling.
                DesActivar();
                opcion = "";
            }
        }

        
        /// <summary>
        /// Activa los componentes de ula página para poder editar
        /// </summary>
        private void Activar()
        {
            // Guardar is enabled only while a record is being entered or edited, and DesActivar
            // turns it off again.
            tsGuardar.Enabled = true;
            txtUsuario_Login.ReadOnly = false;
            txtRazon_Social.ReadOnly = false;
            txtCodigo_Habilitacion.ReadOnly = false;
            txtNIT.ReadOnly = false;
            txtDV.ReadOnly = false;
            txtEmail.ReadOnly = false;
            txtCelular.ReadOnly = false;
            txtRepresentante_Legal.ReadOnly = false;
            txtRepresentante_Documento.ReadOnly = false;
            txtResponsable.ReadOnly = false;
            chkAdministrador.Enabled = true;
            chkTodosLosPeriodos.Enabled = true;
            chkActivo.Enabled = true;
            chkPermitirInicioSesion.Enabled = true;
            // The department and municipality code boxes are never unlocked. They change only
            // through this lookup button.
            btnBuscarMunicpio.Enabled = true;
            // Focus goes to Razon_Social, where the Enter-key chain of KeyPress handlers begins.
            txtRazon_Social.Focus();
        }


        /// <summary>
        /// Desactiva los componentes de la página
        /// </summary>
        private void DesActivar()
        {
            tsGuardar.Enabled = false;
            txtUsuario_Login.ReadOnly = true;
            // Unlike Activar, this also locks the password boxes and, further down, disables
            // chkCambiarPass. That returns the form to the browse state after a save or a cancel.
            txtUsuario_Clave.ReadOnly = true;
            txtUsuario_ClaveConfirma.ReadOnly = true;
            txtRazon_Social.ReadOnly = true;
            txtCodigo_Habilitacion.ReadOnly = true;
            txtNIT.ReadOnly = true;
            txtDV.ReadOnly = true;
            txtEmail.ReadOnly = true;
            txtCelular.ReadOnly = true;
            txtRepresentante_Legal.ReadOnly = true;
            txtRepresentante_Documento.ReadOnly = true;
            txtResponsable.ReadOnly = true;
            txtRazon_Social.Focus();
            chkActivo.Enabled = false;
            chkPermitirInicioSesion.Enabled = false;
            chkTodosLosPeriodos.Enabled = false;
            chkCambiarPass.Enabled = false;
            btnBuscarMunicpio.Enabled = false;
            chkAdministrador.Enabled = false;
        }


        /// <summary>
        /// Botón para guardar los datos del prestador
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsGuardar_Click(object sender, EventArgs e)
        {
            // The checks run in order and the first failure wins: one message is shown, and focus
            // goes to the offending field. DV, e-mail, phone, legal representative and the person
            // in charge are not required.
            if (txtRazon_Social.Text == string.Empty)
            {
                txtRazon_Social.Focus();
                txtRazon_Social.SelectAll();
                MessageBox.Show("La Razón Social es obligatoria...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (txtCodigo_Habilitacion.Text == string.Empty)
            {
                txtCodigo_Habilitacion.Focus();
                txtCodigo_Habilitacion.SelectAll();
                MessageBox.Show("El Código de Habiliación es obligatorio...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (txtNIT.Text == string.Empty)
            {
                txtNIT.Focus();
                txtNIT.SelectAll();
                MessageBox.Show("El NIT es obligatorio...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (txtDepartamento_Codigo.Text == string.Empty || txtMunicipio_Codigo.Text == string.Empty)
            {
                btnBuscarMunicpio.Focus();
                MessageBox.Show("El municipio del prestador es obligatorio...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (txtUsuario_Login.Text == string.Empty)
            {
                txtUsuario_Login.Focus();
                txtUsuario_Login.SelectAll();
                MessageBox.Show("El Login del usuario no debe estar vacío...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (txtUsuario_Clave.Text == string.Empty && (chkCambiarPass.Checked == true || opcion == "ins"))
            {
                txtUsuario_Clave.Focus();
                txtUsuario_Clave.SelectAll();
                MessageBox.Show("La contraseña no debe estar vacía...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (txtUsuario_ClaveConfirma.Text == string.Empty && (chkCambiarPass.Checked == true || opcion == "ins"))
            {
                txtUsuario_ClaveConfirma.Focus();
                txtUsuario_ClaveConfirma.SelectAll();
                MessageBox.Show("Debe confirmar la contraseña...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (txtUsuario_Clave.Text.Equals(txtUsuario_ClaveConfirma.Text) == false && (chkCambiarPass.Checked == true || opcion == "ins"))
            {
                txtUsuario_ClaveConfirma.Focus();
                txtUsuario_ClaveConfirma.SelectAll();
                MessageBox.Show("Las contraseñas no coinciden...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {  
                if (MessageBox.Show("Está seguro de guardar los datos?    ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Answering No leaves the form in its current mode with all entered data
                    // intact.
                    return;
                }
         
                if (opcion == "ins")
                {
                    // Insert returns -1 when it caught an exception. Any other value, including a
                    // BL_Usuarios result, counts as success here.
                    if (Insert() != -1)
                    {
                        DesActivar();
                        // After an insert tsEditar reads Cancelar, so this takes the Cancelar
                        // branch of BotonEditar. That relabels the button Editar, re-enables the
                        // grid and clears opcion.
                        BotonEditar();
                        dg.Enabled = true;
                        btnBuscarPrestador.Enabled = false;
                        btnGenerarPass.Enabled = false;
                        btnAceptarPass.Enabled = false;
                        // The reload makes the grid show the stored record. It runs before the
                        // success message.
                        GetUsuarios();
                        MessageBox.Show("Los Datos se guardaron con éxito...   ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Los datos no se guardaron. Consulte al Administrador del Sistema...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (opcion == "upd")
                {
                    if (Actualizar() != -1)
                    {
                        DesActivar();
                        GetUsuarios();
                        // The browse state is restored by hand instead of through BotonEditar, so
                        // opcion keeps "upd" until the next Nuevo or Editar.
                        tsEditar.Text = "Editar";
                        btnBuscarPrestador.Enabled = false;
                        btnGenerarPass.Enabled = false;
                        btnAceptarPass.Enabled = false;
                        dg.Enabled = true;                        
                        MessageBox.Show("Los Datos se actualizaron con éxito...   ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Los datos no se actualizaron. Consulte al Administrador del Sistema...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        
        /// <summary>
        /// Permite insertar un usuario nuevo.
        /// </summary>
        /// <returns></returns>
        private int Insert()
        {
            try
            {
                BL_Usuarios objUsuario = new BL_Usuarios();
                E_Usuarios obj = new E_Usuarios();

                // The id is sent as 0 for a new record. The other values are taken from the fields
                // as typed.
                obj.Usuario_id              = 0;
                obj.Usuario_Login           = txtUsuario_Login.Text;
                obj.Usuario_Pass            = txtUsuario_Clave.Text;
                obj.Codigo_Habilitacion     = txtCodigo_Habilitacion.Text;
                obj.Razon_Social            = txtRazon_Social.Text;
                obj.NIT                     = txtNIT.Text;
                obj.DV                      = txtDV.Text;
                obj.Usuario_Activo          = chkActivo.Checked;
                obj.Administrador           = chkAdministrador.Checked;
                obj.Departamento_Codigo     = txtDepartamento_Codigo.Text;
                obj.Municipio_Codigo        = txtMunicipio_Codigo.Text;
                obj.Email                   = txtEmail.Text;
                obj.Celular                 = txtCelular.Text;
                obj.Representante_Legal     = txtRepresentante_Legal.Text;
                obj.Representante_Documento = txtRepresentante_Documento.Text;
                obj.Responsable             = txtResponsable.Text;
                obj.PermitirInicioSesion    = chkPermitirInicioSesion.Checked;
                obj.Valida_TodosLosPeriodos = chkTodosLosPeriodos.Checked;

                // The return value of BL_Usuarios.Insert is passed back unchanged to
                // tsGuardar_Click.
                return objUsuario.Insert(obj);
            }
            catch (Exception ex)
            {
                // The exception text is shown here, and tsGuardar_Click then shows its own failure
                // message for the -1.
                MessageBox.Show(ex.Message + ". Los datos no se guardaron. Consulte al Administrador del Sistema...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return -1;
            }
        }



        /// <summary>
        /// Actualiza la información del usuario.
        /// </summary>
        /// <returns></returns>
        private int Actualizar()
        {
            try
            {
                // If txtUsuario_id is empty or not numeric, the int.Parse below throws, and the
                // catch turns that into -1.
                BL_Usuarios objUsuario = new BL_Usuarios();

                E_Usuarios obj = new E_Usuarios();

                // The id comes from txtUsuario_id, which BotonEditar filled, not from the grid's
                // current row, which a search typed during the edit can move.
                obj.Usuario_id = int.Parse(txtUsuario_id.Text);
                obj.Usuario_Login = txtUsuario_Login.Text;
                // On a plain update this is the empty string, because tsEditar_Click cleared the
                // password boxes.
                obj.Usuario_Pass = txtUsuario_Clave.Text;
                obj.Codigo_Habilitacion = txtCodigo_Habilitacion.Text;
                obj.Razon_Social = txtRazon_Social.Text;
                obj.NIT = txtNIT.Text;
                obj.DV = txtDV.Text;
                obj.Usuario_Activo = chkActivo.Checked;
                obj.Administrador = chkAdministrador.Checked;
                obj.Departamento_Codigo = txtDepartamento_Codigo.Text;
                obj.Municipio_Codigo = txtMunicipio_Codigo.Text;
                obj.Email = txtEmail.Text;
                obj.Celular = txtCelular.Text;
                obj.Representante_Legal = txtRepresentante_Legal.Text;
                obj.Representante_Documento = txtRepresentante_Documento.Text;
                obj.Responsable = txtResponsable.Text;                
                obj.PermitirInicioSesion = chkPermitirInicioSesion.Checked;
                obj.Valida_TodosLosPeriodos = chkTodosLosPeriodos.Checked;

                // A checked chkCambiarPass routes the save to Update_Clave; otherwise Update is
                // called. Both receive the same fully filled entity.
                if (chkCambiarPass.Checked == true)
                {
                    objUsuario.Update_Clave(obj);
                }
                else
                {
                    objUsuario.Update(obj);
                }

                // Returns 1 whenever no exception was thrown, whatever the business call reports.
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ". Los datos no se actualizaron. Consulte al Administrador del Sistema...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return -1;
            }
        }


        /// <summary>
        /// Evento para permitir registrar un usuario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsNuevo_Click(object sender, EventArgs e)
        {
            opcion = "ins";
            // tsEditar is disabled while the mode is switched and re-enabled at the end, now
            // labelled Cancelar, so it can abandon the new record.
            tsEditar.Enabled = false;
            btnBuscarPrestador.Enabled = true;
            // A new user must get a password, so the password boxes are unlocked directly instead
            // of through chkCambiarPass, which stays disabled.
            txtUsuario_Clave.ReadOnly = false;
            txtUsuario_ClaveConfirma.ReadOnly = false;
            chkCambiarPass.Checked = false;
            chkCambiarPass.Enabled = false;
            chkAdministrador.Checked = false;
            btnGenerarPass.Enabled = true;
            btnAceptarPass.Enabled = false;
            txtPwd.Text = string.Empty;
            chkPermitirInicioSesion.Checked = false;
            chkTodosLosPeriodos.Checked = false;

            if (tsEditar.Text == "Editar")
            {
                tsEditar.Text = "Cancelar";
            }

            // The grid is locked for the same reason as in edit mode: the fields no longer mirror
            // the selected row.
            dg.Enabled = false;
            // The controls are cleared before Activar so that the new record starts empty.
            // The checkboxes are not reset by this method; the ones that need it are cleared above.
            LimpiarControles();
            Activar();
            tsEditar.Enabled = true;
        }


        /// <summary>
        /// Empties every text box on the form except txtPwd and the search box, and leaves all
        /// checkboxes as they are.
        /// </summary>
        private void LimpiarControles()
        {
            // An empty id here would make Actualizar's int.Parse fail. Only tsNuevo_Click calls
            // this method, and it sets opcion to "ins".
            txtUsuario_id.Text = "";
            txtUsuario_Login.Text = "";
            txtUsuario_Clave.Text = "";
            txtUsuario_ClaveConfirma.Text = "";
            txtRazon_Social.Text = "";
            txtCodigo_Habilitacion.Text = "";
            txtNIT.Text = "";
            txtDV.Text = "";
            txtDepartamento_Codigo.Text = "";
            txtMunicipio_Codigo.Text = "";
            txtNombreMunicipio.Text = "";
            txtEmail.Text = "";
            txtCelular.Text = "";
            txtRepresentante_Legal.Text = "";
            txtRepresentante_Documento.Text = "";
            txtResponsable.Text = "";
        }

        
        /// <summary>
        /// Evento para pasar del campo Razón Social al siguiente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRazon_Social_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is the Enter key. The chain moves Razon_Social, then Código, then NIT,
            // then DV, then Login, then password, and selects each target's text so typing
            // replaces it.
            if (e.KeyChar == 13)
            {
                txtCodigo_Habilitacion.Focus();
                txtCodigo_Habilitacion.SelectAll();
            }
        }


        /// <summary>
        /// Evento para pasar del campo Código de Habilitación al siguiente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCodigo_Habilitacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtNIT.Focus();
                txtNIT.SelectAll();
            }
        }


        /// <summary>
        /// Evento para pasar del campo NIT al siguiente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNIT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDV.Focus();
                txtDV.SelectAll();
            }
        }


        /// <summary>
        /// Evento para pasar del campo DV al siguiente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtUsuario_Login.Focus();
                txtUsuario_Login.SelectAll();
            }
        }


        /// <summary>
        /// Evento para pasar del campo login al siguiente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUsuario_Login_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtUsuario_Clave.Focus();
                txtUsuario_Clave.SelectAll();
            }
        }

        
        /// <summary>
        /// Permite editar la clave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCambiarPass_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box unlocks only the password boxes and the generator and locks the
            // data fields. Unchecking restores them. chkPermitirInicioSesion and
            // chkTodosLosPeriodos are not touched either way.
            txtUsuario_Clave.ReadOnly = !chkCambiarPass.Checked;
            txtUsuario_ClaveConfirma.ReadOnly = !chkCambiarPass.Checked;
            btnGenerarPass.Enabled = chkCambiarPass.Checked;
            // The accept button always starts disabled here and is enabled only by
            // btnGenerarPass_Click.
            btnAceptarPass.Enabled = false;
            txtUsuario_Login.ReadOnly = chkCambiarPass.Checked;
            txtRazon_Social.ReadOnly = chkCambiarPass.Checked;
            txtCodigo_Habilitacion.ReadOnly = chkCambiarPass.Checked;
            txtNIT.ReadOnly = chkCambiarPass.Checked;
            txtDV.ReadOnly = chkCambiarPass.Checked;
            txtEmail.ReadOnly = chkCambiarPass.Checked;
            txtCelular.ReadOnly = chkCambiarPass.Checked;
            txtRepresentante_Legal.ReadOnly = chkCambiarPass.Checked;
            txtRepresentante_Documento.ReadOnly = chkCambiarPass.Checked;
            txtResponsable.ReadOnly = chkCambiarPass.Checked;
            chkActivo.Enabled = !chkCambiarPass.Checked;
            btnBuscarMunicpio.Enabled = !chkCambiarPass.Checked;
            chkAdministrador.Enabled = !chkCambiarPass.Checked;
            txtUsuario_Clave.Focus();            
        }


        /// <summary>
        /// Evento para la busqueda del prestador  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuscarPrestador_Click(object sender, EventArgs e)
        {
            BuscarPrestador();
        }


        /// <summary>
        /// Ventana de busqueda del prestador
        /// </summary>
        private void BuscarPrestador()
        {
            // The chosen values come back through static members of frmBuscarPrestador, so they
            // are read only after the dialog closes.
            frmBuscarPrestador frm = new frmBuscarPrestador();
            frm.ShowDialog();

            // On any result other than OK, the fields keep whatever they held before.
            if (frm.DialogResult == DialogResult.OK)
            {
                txtRazon_Social.Text = frmBuscarPrestador.nNombre;
                txtCodigo_Habilitacion.Text = frmBuscarPrestador.nCodigoHab;
                txtNIT.Text = frmBuscarPrestador.nNit;
                txtDV.Text = frmBuscarPrestador.nDV;
                txtRazon_Social.Focus();
            }           
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here.
            frm.Dispose();
        }


        /// <summary>
        /// Generar contraseña aleatoria 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenerarPass_Click(object sender, EventArgs e)
        {           
            // Clearing both boxes means the save fails the empty-password check until
            // btnAceptarPass copies the generated value in.
            txtUsuario_Clave.Text = string.Empty;
            txtUsuario_ClaveConfirma.Text = string.Empty;
            btnAceptarPass.Enabled = true;            
            // The generated value is only displayed in txtPwd. It is not yet the password that
            // will be saved.
            txtPwd.Text = RandomPassword.Generate(6, 6);   
        }


        private void btnAceptarPass_Click(object sender, EventArgs e)
        {
            // Copying into both boxes makes them equal, so the confirmation and match checks in
            // tsGuardar_Click pass.
            txtUsuario_Clave.Text = txtPwd.Text;
            txtUsuario_ClaveConfirma.Text = txtPwd.Text;
        }


        /// <summary>
        /// Evento para buscar el municipio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuscarMunicpio_Click(object sender, EventArgs e)
        {
            BuscarMunicipio();
        }


        /// <summary>
        /// Ventana para la busqueda del municipio
        /// </summary>
        private void BuscarMunicipio()
        {
            frmBuscarMunicipio frm = new frmBuscarMunicipio();
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                // Only the two codes are sent on save. The municipality name is shown here for
                // reference and is not part of E_Usuarios.
                txtDepartamento_Codigo.Text = frmBuscarMunicipio.nCodigoDpto;
                txtMunicipio_Codigo.Text = frmBuscarMunicipio.nCodigoMpio;
                txtNombreMunicipio.Text = frmBuscarMunicipio.nNomMpio;                
                txtRazon_Social.Focus();
            }       
            // Disposed for the same reason as in BuscarPrestador: ShowDialog leaves the closed
            // form undisposed.
            frm.Dispose();
        }


        /// <summary>
        /// Evento para realizar la busqueda del campo Razon Social en el DataGridview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // The filter is set on the shared view the grid is bound to, so the grid shows only
            // matching rows. For example, typing SAN gives Razon_Social like '%SAN%'. An empty box
            // gives '%%', which matches every non-null name.
            clsGeneral.dvUsuarios.RowFilter = "Razon_Social like '%" + EscaparFiltro(txtBuscar.Text) + "%'";
        }


        /// <summary>
        /// Escapa el texto para usarlo dentro de un filtro LIKE
        /// </summary>
        /// <param name="texto"></param>
        /// <returns></returns>
        internal static string EscaparFiltro(string texto)
        {
            StringBuilder sb = new StringBuilder();
            // A null argument is treated as empty and yields an empty string.
            foreach (char c in texto ?? string.Empty)
            {
                // A quote is doubled so it stays inside the filter's string literal. The LIKE
                // wildcards * and %, and the brackets themselves, are wrapped in brackets to be
                // taken literally. For example, O'NEIL 50% becomes O''NEIL 50[%], and A[B becomes
                // A[[]B.
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
