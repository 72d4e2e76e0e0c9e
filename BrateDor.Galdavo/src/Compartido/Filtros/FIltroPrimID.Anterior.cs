using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    // PARTIAL DE FUNCIONALIDAD: validación de entrada, delegado OnContinue y
    // cierre del formulario al confirmar. Al dar "Continuar" comprueba que
    // se haya definido acción de salida, que el valor no esté vacío y que
    // sea mayor a 0; si pasa las tres validaciones invoca el delegado con
    // el ID entero y cierra el modal. La UI vive en FIltroPrimID.Designer.cs.
    public partial class FIltroPrimID : DevExpress.XtraEditors.XtraForm
    {
        // CONTRATO DE SALIDA: invocado al validar exitosamente, recibe
        // el ID de cierre que eligió el usuario.
        public Action<int> OnContinue;

        // ID de cierre mensual (valor por defecto 1).
        public int idPrim = 1; 

        public FIltroPrimID()
        {
            InitializeComponent();
        }

        // Valida en orden: que OnContinue no sea null, que el SpinEdit
        // tenga valor y que sea mayor a 0. Al pasar todas las validaciones
        // invoca el delegado con el ID y cierra el modal. Si alguna falla,
        // muestra XtraMessageBox modal y deja el flujo en el modal.
        private void validarYcontinuar()
        {
            // Checked before the input so a missing action is reported whatever value was entered.
            if (OnContinue == null)
            {
                XtraMessageBox.Show(this, "NO SE HA DEFINIDO UNA ACCIÓN PARA CONTINUAR.",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // EditValue holds a decimal, so its text parses only when whole: 12 gives id 12, while
            // 12.5 or an empty value fails and shows the same message as zero.
            if (IDPRIMTXT.EditValue == null
                || !int.TryParse(IDPRIMTXT.EditValue?.ToString(), out int id)
                || id <= 0)
            {
                XtraMessageBox.Show(this, "EL VALOR DEBE SER MAYOR A CERO.",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The callback runs while the dialog is still open; if it throws, Close is never
            // reached and the dialog stays up.
            OnContinue(id);
            Close();
        }

        /// <summary>
        /// AcceptButton is this button, so Enter also comes through here.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            validarYcontinuar();
        }
    }
}
