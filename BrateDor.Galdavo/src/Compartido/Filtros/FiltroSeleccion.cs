/*
 * Builds a one-field dialog in code: a label, an editor supplied by the subclass, and a Continuar
 * button. Subclasses pass a title, the label text, an editor made with Lista or Busqueda, and the
 * warning to show when nothing is chosen. They may also pass a loader, which Load runs only when
 * the editor is a SearchLookUpEdit and whose result becomes the lookup's data source. On Continuar
 * the editor's value is turned into text and, if it is not empty, handed to OnContinue before the
 * form closes.
 */
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    /// <summary>
    /// A filter dialog that asks for one value, from a fixed list or from records loaded on opening, and
    /// hands it to OnContinue. Arqueo, FiltroPrestamos, TipoPrestamo and TiposCreditosSinRiesgo are this
    /// dialog with their own editor.
    /// </summary>
    public class FiltroSeleccion : BaseForm
    {
        /// <summary>
        /// Receives the choice as text: the list item itself, or the Id of the chosen record when
        /// the editor is a search.
        /// </summary>
        public Action<string>? OnContinue;

        /// <summary>
        /// The editor is kept so the click handler can read its EditValue, whatever editor type the
        /// subclass supplied.
        /// </summary>
        private readonly BaseEdit _editor;
        /// <summary>
        /// This message is shown when Continuar is pressed with no value chosen.
        /// </summary>
        private readonly string _aviso;

        protected FiltroSeleccion(string titulo, string etiqueta, BaseEdit editor, string aviso, Func<Task<object>>? cargar = null)
        {
            _editor = editor;
            _aviso = aviso;
            var btnAceptar = new SimpleButton { Location = new Point(16, 76), Size = new Size(316, 31), Name = "btnAceptar", Text = "CONTINUAR" };
            btnAceptar.ImageOptions.Image = Properties.Resources.next_16x16;
            btnAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAceptar.Appearance.Options.UseBackColor = true;
            btnAceptar.Click += btnAceptar_Click;
            editor.Location = new Point(16, 36);
            editor.Size = new Size(316, 24);

            // Layout is suspended while controls and sizes are set, so it is computed once at
            // ResumeLayout instead of after each change.
            SuspendLayout();
            AcceptButton = btnAceptar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(348, 123);
            Controls.AddRange(new Control[] { new LabelControl { Location = new Point(16, 16), Text = etiqueta }, editor, btnAceptar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            // The name comes from the runtime type, so each subclass gets its own name, for
            // example "TipoPrestamo".
            Name = GetType().Name;
            StartPosition = FormStartPosition.CenterScreen;
            Text = titulo;
            ResumeLayout(false);

            // Awaiting inside the Load handler lets the form finish appearing while the records
            // are still loading.
            Load += async (_, _) =>
            {
                if (OnContinue is null)
                    XtraMessageBox.Show(this, "NO SE HA DEFINIDO UNA ACCIÓN PARA CONTINUAR.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A Lista editor never uses a loader, and a search editor built without one stays
                // empty.
                if (cargar is null || editor is not SearchLookUpEdit busqueda)
                    return;

                try
                {
                    // The loader returns object so that any record list can be bound. Each record
                    // needs an Id property, because Busqueda sets Id as both the value and the
                    // display member.
                    busqueda.Properties.DataSource = await cargar();
                }
                catch (HttpRequestException ex)
                {
                    // The form may have been closed during the await, so the warning is only shown
                    // while the form is still alive.
                    if (!IsDisposed)
                        XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            };
        }

        /// <summary>A list to pick from, without typing.</summary>
        protected static ComboBoxEdit Lista(string nombre, params object[] opciones)
        {
            var lista = new ComboBoxEdit { Name = nombre };
            lista.Properties.Items.AddRange(opciones);
            // With the text editor disabled, the user can only pick an item, so EditValue is
            // always null or one of the opciones.
            lista.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            return lista;
        }

        /// <summary>A search over the loaded records, in these columns (field and caption), keeping the Id.</summary>
        protected static SearchLookUpEdit Busqueda(string nombre, params (string Campo, string Titulo)[] columnas)
        {
            var vista = new GridView();
            // VisibleIndex follows the position in columnas, so the columns appear in the order
            // they were passed.
            vista.Columns.AddRange(columnas.Select((c, i) => new GridColumn { FieldName = c.Campo, Caption = c.Titulo, Visible = true, VisibleIndex = i }).ToArray());
            vista.OptionsView.ShowGroupPanel = false;
            var busqueda = new SearchLookUpEdit { Name = nombre };
            busqueda.Properties.PopupView = vista;
            busqueda.Properties.ValueMember = "Id";
            // The display member is the same Id that becomes the value, so the text the user sees
            // is exactly what OnContinue receives.
            busqueda.Properties.DisplayMember = "Id";
            busqueda.Properties.NullText = "SELECCIONAR";
            return busqueda;
        }

        private void btnAceptar_Click(object? sender, EventArgs e)
        {
            // An unselected editor has a null EditValue, and that null becomes an empty check
            // below, not an exception.
            var valor = _editor.EditValue?.ToString();
            if (string.IsNullOrEmpty(valor))
            {
                XtraMessageBox.Show(this, _aviso, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            OnContinue?.Invoke(valor);
            Close();
        }
    }
}
