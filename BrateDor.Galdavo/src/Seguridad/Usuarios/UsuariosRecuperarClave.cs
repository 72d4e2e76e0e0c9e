/*
 * Shows a dialog that sends a password recovery email for one user. The caller sets UsuarioId
 * before showing the form. On Load, CargarDatos fetches the user through the API service, fills
 * the read-only memo with a summary that names the recipient address, and enables the send button
 * only when an email is on file. The button asks for confirmation and shows a wait splash while
 * RecuperarAsync runs. A null reply counts as success and closes the form with DialogResult.OK;
 * any other reply is shown as an error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;

namespace BrateDor.Galdavo.Seguridad.Usuarios
{
    /// <summary>
    /// Formulario para recuperar la contraseña de un usuario
    /// </summary>
    public class UsuariosRecuperarClave : FadeInForm
    {
        private readonly UsuariosApiService _usuarioService;
        /// <summary>
        /// Must be set before the form loads. If it is null, CargarDatos shows a notice and closes
        /// the form.
        /// </summary>
        public Guid? UsuarioId;

        private IContainer components;
        private LabelControl labelControl10;
        private SimpleButton btnConfirmar;
        private MemoEdit memoInforme;
        private LayoutControl recoveryLayout;
        private LayoutControlGroup recoveryLayoutRoot;
        private LayoutControlItem recoveryLayout_labelControl10;
        private LayoutControlItem recoveryLayout_memoInforme;
        private LayoutControlItem recoveryLayout_btnConfirmar;

        public UsuariosRecuperarClave(UsuariosApiService usuarioService)
        {
            InitializeComponent();
            EvitarParpadeo();

            _usuarioService = usuarioService;
        }

        /// <summary>
        /// Runs as async void from the Load handler. Errors from ObtenerAsync land in the catch,
        /// which reports them and closes the form, because there is nothing to show without user
        /// data.
        /// </summary>
        private async void CargarDatos()
        {
            if (UsuarioId is null)
            {
                Dialogos.MostrarMensaje(this, "No se ha seleccionado ningún usuario.", "Información",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }

            try
            {
                // The await resumes on the UI thread, so the controls below can be updated
                // directly.
                var usuario = await _usuarioService.ObtenerAsync(UsuarioId!.Value);
                if (usuario is null)
                {
                    Dialogos.MostrarMensaje(this, "No se encontró información del usuario.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }

                // Blank fields fall back to placeholders. For example, a blank EmpleadoNombre
                // produces "ESTIMADO(A) USUARIO", and a blank Correo shows "(no registrado)".
                var nombreUsuario = string.IsNullOrWhiteSpace(usuario.EmpleadoNombre) ? "Usuario" : usuario.EmpleadoNombre.Trim();
                var correo = string.IsNullOrWhiteSpace(usuario.Correo) ? "(no registrado)" : usuario.Correo.Trim();

                memoInforme.Text = $"ESTIMADO(A) {nombreUsuario.ToUpper()}\r\n\r\n" +
                                  $"Se enviará un correo electrónico a: {correo}\r\n\r\n" +
                                  "El mensaje contendrá:\r\n" +
                                  "• Nombre de usuario\r\n" +
                                  "• Contraseña temporal generada\r\n\r\n" +
                                  "Recomendación: Cambie la contraseña inmediatamente después de iniciar sesión.\r\n\r\n" +
                                  "¿Desea continuar?";

                // The designer creates the button disabled, so it is enabled only here and only
                // when an address exists. The warning below explains why it stays off.
                btnConfirmar.Enabled = !string.IsNullOrWhiteSpace(usuario.Correo);
                if (string.IsNullOrWhiteSpace(usuario.Correo))
                {
                    Dialogos.MostrarMensaje(this, "Este usuario no tiene un correo electrónico registrado.\nNo se puede enviar la recuperación.",
                        "Advertencia",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnConfirmar.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Dialogos.MostrarMensaje(this, "Error al cargar información del usuario:\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        private void UsuariosRecuperarClave_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private async void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (UsuarioId is null)
            {
                return;
            }

            // Repeats the rule set in CargarDatos, so a click cannot send while the form has no
            // address loaded.
            if (!btnConfirmar.Enabled)
            {
                return;
            }

            var resultado = Dialogos.MostrarMensaje(this,
                "¿Está seguro de enviar la recuperación de contraseña por correo?",
                "Confirmar envío",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (resultado != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // The splash is opened before the network call. Both the normal path and the catch
                // call CerrarEspera, so it never stays open over a message box.
                SplashScreenManager.ShowForm(this, typeof(CargandoListado), true, true, false);

                var respuesta = await _usuarioService.RecuperarAsync(UsuarioId!.Value);
                Dialogos.CerrarEspera();

                // The service reports success as null. Any non-null string is the failure text,
                // shown unchanged below, and the form stays open for a retry.
                if (respuesta is null)
                {
                    Dialogos.MostrarMensaje(this,
                        "Se ha enviado el correo de recuperación exitosamente.\nRevise la bandeja de entrada y la carpeta de spam.",
                        "Éxito",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    // Setting DialogResult lets a caller that used ShowDialog tell that the email
                    // was sent.
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }

                Dialogos.MostrarMensaje(this, respuesta, "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Dialogos.CerrarEspera();
                Dialogos.MostrarMensaje(this, "Ocurrió un error inesperado:\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        /// <summary>
        /// Builds the layout. The item heights are 24 + 104 + 48 = 176, and adding the 12-pixel
        /// root padding above and below gives the 200-pixel client height. It also hooks Load,
        /// which is what starts CargarDatos.
        /// </summary>
        private void InitializeComponent()
        {
            labelControl10 = new LabelControl();
            memoInforme = new MemoEdit();
            btnConfirmar = new SimpleButton();
            ((ISupportInitialize)memoInforme.Properties).BeginInit();
            recoveryLayout = new LayoutControl();
            recoveryLayoutRoot = new LayoutControlGroup();
            recoveryLayout_labelControl10 = new LayoutControlItem();
            recoveryLayout_memoInforme = new LayoutControlItem();
            recoveryLayout_btnConfirmar = new LayoutControlItem();
            ((ISupportInitialize)recoveryLayout).BeginInit();
            ((ISupportInitialize)recoveryLayoutRoot).BeginInit();
            ((ISupportInitialize)recoveryLayout_labelControl10).BeginInit();
            ((ISupportInitialize)recoveryLayout_memoInforme).BeginInit();
            ((ISupportInitialize)recoveryLayout_btnConfirmar).BeginInit();
            SuspendLayout();
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Location = new Point(12, 12);
            labelControl10.Name = "labelControl10";
            labelControl10.StyleController = recoveryLayout;
            labelControl10.Size = new Size(53, 16);
            labelControl10.TabIndex = 26;
            labelControl10.Text = "INFORME";
            // 
            // memoInforme
            // 
            memoInforme.Location = new Point(12, 34);
            memoInforme.Name = "memoInforme";
            memoInforme.StyleController = recoveryLayout;
            memoInforme.Properties.AllowFocused = false;
            memoInforme.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            memoInforme.Properties.Appearance.Options.UseFont = true;
            memoInforme.Properties.Appearance.Options.UseTextOptions = true;
            memoInforme.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            memoInforme.Properties.ReadOnly = true;
            memoInforme.Size = new Size(461, 96);
            memoInforme.TabIndex = 28;
            // 
            // btnConfirmar
            // 
            btnConfirmar.AllowFocus = true;
            btnConfirmar.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Enabled = false;
            btnConfirmar.Location = new Point(251, 136);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Appearance.Options.UseBackColor = true;
            btnConfirmar.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnConfirmar.StyleController = recoveryLayout;
            btnConfirmar.Size = new Size(222, 38);
            btnConfirmar.TabIndex = 29;
            btnConfirmar.Text = "ENVIAR CORREO DE RECUPERACIÓN";
            btnConfirmar.Click += btnConfirmar_Click;
            // 
            // recoveryLayout_labelControl10
            // 
            recoveryLayout_labelControl10.Name = "recoveryLayout_labelControl10";
            recoveryLayout_labelControl10.Location = new Point(0, 0);
            recoveryLayout_labelControl10.Size = new Size(496, 24);
            recoveryLayout.Controls.Add(labelControl10);
            recoveryLayout_labelControl10.Control = labelControl10;
            recoveryLayout_labelControl10.TextVisible = false;
            recoveryLayout_labelControl10.MinSize = new Size(0, 24);
            recoveryLayout_labelControl10.MaxSize = new Size(0, 24);
            recoveryLayout_labelControl10.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // recoveryLayout_memoInforme
            // 
            recoveryLayout_memoInforme.Name = "recoveryLayout_memoInforme";
            recoveryLayout_memoInforme.Location = new Point(0, 24);
            recoveryLayout_memoInforme.Size = new Size(496, 104);
            recoveryLayout.Controls.Add(memoInforme);
            recoveryLayout_memoInforme.Control = memoInforme;
            recoveryLayout_memoInforme.TextVisible = false;
            recoveryLayout_memoInforme.MinSize = new Size(0, 104);
            recoveryLayout_memoInforme.MaxSize = new Size(0, 104);
            recoveryLayout_memoInforme.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // recoveryLayout_btnConfirmar
            // 
            recoveryLayout_btnConfirmar.Name = "recoveryLayout_btnConfirmar";
            recoveryLayout_btnConfirmar.Location = new Point(0, 128);
            recoveryLayout_btnConfirmar.Size = new Size(496, 48);
            recoveryLayout.Controls.Add(btnConfirmar);
            recoveryLayout_btnConfirmar.Control = btnConfirmar;
            recoveryLayout_btnConfirmar.TextVisible = false;
            recoveryLayout_btnConfirmar.MinSize = new Size(0, 48);
            recoveryLayout_btnConfirmar.MaxSize = new Size(0, 48);
            recoveryLayout_btnConfirmar.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // recoveryLayout
            // 
            recoveryLayout.Name = "recoveryLayout";
            recoveryLayout.Dock = DockStyle.Fill;
            recoveryLayout.Root = recoveryLayoutRoot;
            // 
            // recoveryLayoutRoot
            // 
            recoveryLayoutRoot.Name = "recoveryLayoutRoot";
            recoveryLayoutRoot.GroupBordersVisible = false;
            recoveryLayoutRoot.EnableIndentsWithoutBorders = DefaultBoolean.True;
            recoveryLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            recoveryLayoutRoot.Size = new Size(520, 200);
            recoveryLayoutRoot.Items.AddRange(new BaseLayoutItem[] { recoveryLayout_labelControl10, recoveryLayout_memoInforme, recoveryLayout_btnConfirmar });
            // 
            // UsuariosRecuperarClave
            // 
            Controls.Add(recoveryLayout);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(520, 200);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UsuariosRecuperarClave";
            Opacity = 1D;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RECUPERAR CONTRASEÑA";
            Load += UsuariosRecuperarClave_Load;
            ((ISupportInitialize)memoInforme.Properties).EndInit();
            ((ISupportInitialize)recoveryLayout_btnConfirmar).EndInit();
            ((ISupportInitialize)recoveryLayout_memoInforme).EndInit();
            ((ISupportInitialize)recoveryLayout_labelControl10).EndInit();
            ((ISupportInitialize)recoveryLayoutRoot).EndInit();
            ((ISupportInitialize)recoveryLayout).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
