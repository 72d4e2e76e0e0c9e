/*
 * Captures one client detail for a loan projection in a DevExpress form and checks it before it
 * can be registered. The constructor builds the controls, then attaches a validation rule to each
 * editor through Establecer; those rules read the catalog fields and _client when validation runs,
 * so catalogs or a client loaded later change what passes. ValidarCaptura is the gate: it rejects
 * a client already present in the detail grid, normalizes the identity and name fields, runs every
 * rule plus the extra cédula check, and focuses the first editable invalid field. ClearFields
 * returns the capture to an empty, mostly read-only state. Display-text handlers show text
 * uppercased in the es-NI culture.
 */
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Compartido;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using System.Globalization;
using System.Text.RegularExpressions;

namespace BrateDor.Galdavo.Prestamos.Proyecciones
{
    public partial class ProyeccionesNuevo : FadeInOutForm, ICancellable
    {
        /// <summary>
        /// Shared by MostrarClienteDuplicado and LimpiarErroresCaptura: the latter compares
        /// lblDescripcion.Text against this exact string to decide whether to restore the default
        /// hint.
        /// </summary>
        private const string ClienteDuplicadoMensaje = "EL CLIENTE YA ESTÁ REGISTRADO EN ESTA PROYECCIÓN.";
        /// <summary>
        /// Anchored at both ends: exactly thirteen digits followed by one uppercase letter, e.g.
        /// "1234567890123X" matches, while a lowercase final letter or a fourteenth digit does not.
        /// Values are normalized to uppercase before matching.
        /// </summary>
        private const string CedulaPattern = @"^[0-9]{13}[A-Z]$";
        private readonly ProyeccionesApiService _proyeccionesApiService;
        /// <summary>
        /// Raised only around the programmatic rewrite of the document number in ValidarCaptura and
        /// lowered in a finally block, so an exception during that write cannot leave it set.
        /// </summary>
        private bool _settingIdentification;
        private CatalogosProyeccion? _catalogos;
        public string? ProyeccionId;
        public DateOnly? ProyeccionFecha;
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Non-null when the captured person is an existing client. Several rules then relax: the
        /// cédula checksum and the 32-character name limits are skipped, and the duplicate check
        /// compares by client Id.
        /// </summary>
        private ClienteProspectoProyeccion? _client;

        private System.ComponentModel.IContainer? components = null;
        private TabbedControlGroup paginasDetalle;
        private LayoutControlGroup paginaCreditos;
        private LayoutControlGroup paginaResumen;
        private SearchControl buscarDetalle;
        private LayoutControlItem itemBuscarDetalle;
        private PaletaGraficos paletaGraficos;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        /// <summary>
        /// Holds the rules registered in ConfigurarValidacion; ValidarCaptura runs them and
        /// LimpiarErroresCaptura removes the errors they leave.
        /// </summary>
        private DXValidationProvider validaciones;
        private LabelControl lblTitulo;
        private LabelControl lblDescripcion;
        private LabelControl lblResumen;
        private LabelControl lblNotaDetalle;
        private LayoutControlItem itemNotaDetalle;
        private EmptySpaceItem espacioRegistrar;
        private LayoutControlItem itemTitulo;
        private LayoutControlItem itemDescripcion;
        private LayoutControlItem itemResumen;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private GroupControl groupControl1;
        private LayoutControl layoutControl2;
        private ButtonEdit txtEmpleado;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem1;
        private ButtonEdit txtCodigo;
        private DateEdit deFechaProyeccion;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private GroupControl groupControl2;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem5;
        private ButtonEdit txtNumeroDocumento;
        private ComboBoxEdit cbxTipoDocumento;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private ButtonEdit txtPrimerApellido;
        private ButtonEdit txtSegundoNombre;
        private ButtonEdit txtPrimerNombre;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private ButtonEdit txtSegundoApellido;
        private LayoutControlItem layoutControlItem11;
        private ComboBoxEdit cbxEstadoCivil;
        private ComboBoxEdit cbxGenero;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private GroupControl groupControl3;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem14;
        private ButtonEdit txtImporte;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private ComboBoxEdit cbxPlazo;
        private ComboBoxEdit cbxFrecuencia;
        private LayoutControlItem layoutControlItem17;
        private SearchLookUpEdit slePromotor;
        private GridView searchLookUpEdit1View;
        private LayoutControlItem layoutControlItem18;
        private SearchLookUpEdit sleGestor;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem19;
        private GroupControl groupControl4;
        private LayoutControlItem layoutControlItem21;
        private LayoutControl layoutControl5;
        /// <summary>
        /// Its DataSource is read as the list of DetalleViewModel rows already in the projection
        /// when looking for duplicates.
        /// </summary>
        private GridControl gridControl;
        private GridView gridView;
        private LayoutControlGroup layoutControlGroup4;
        private GroupControl groupControl5;
        private LayoutControlItem layoutControlItem23;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup5;
        private GroupControl groupControl6;
        private LayoutControl layoutControl7;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem24;
        private GroupControl groupControl7;
        private LayoutControlItem layoutControlItem26;
        private LayoutControl layoutControl8;
        private LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraCharts.ChartControl ccTotales;
        private LayoutControlItem layoutControlItem27;
        private DevExpress.XtraCharts.ChartControl ccCantidad;
        private LayoutControlItem layoutControlItem25;
        private SimpleButton btnRegistrar;
        private LayoutControlItem layoutControlItem28;
        private TextEdit txtDeduccion;
        private LayoutControlItem layoutControlDeduccion;
        private GridColumn colPromotorId;
        private GridColumn colPromotorNombre;
        private GridColumn colPromotorCargo;
        private GridColumn colGestorId;
        private GridColumn colGestorNombre;
        private GridColumn colGestorCargo;
        private GridColumn colDetalleIdentificacion;
        private GridColumn colDetalleNombre;
        private GridColumn colDetalleColocacion;
        private GridColumn colDetalleMonto;
        private GridColumn colDetalleDeduccion;
        private GridColumn colDetalleTotal;
        private LayoutControlItem layoutControlItem20;
        private GridColumn colDetalleEliminar;
        private RepositoryItemButtonEdit btnEliminarDetalle;
        private SearchLookUpEdit sleTipoCredito;
        private GridView gridView2;
        private GridColumn colTipoCreditoNombre;
        private GridColumn colTipoCreditoDescripcion;
        private LayoutControlItem layoutControlItem22;

        private void Editor_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // The null-conditional leaves a null display text as null instead of throwing.
            e.DisplayText = e.DisplayText?.ToUpper(CultureInfo.GetCultureInfo("es-NI"));
        }
        private void Catalogo_CustomItemDisplayText(object sender, CustomItemDisplayTextEventArgs e)
        {
            e.DisplayText = e.DisplayText?.ToUpper(CultureInfo.GetCultureInfo("es-NI"));
        }
        private void Vista_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only string values in these columns are uppercased; other columns and non-string
            // values keep their default text. The pattern binds to FieldName before the && with
            // the type test.
            if (e.Value is string && e.Column.FieldName is "Identificacion" or "ClienteNombre" or "ColocacionTipo" or "Value" or "Name" or "Description")
                e.DisplayText = e.DisplayText.ToUpper(CultureInfo.GetCultureInfo("es-NI"));
        }
        private void gridView_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // The message depends on whether a filter is active, so an empty filtered grid is not
            // mistaken for an empty projection.
            string texto = gridView.ActiveFilter.IsEmpty
                ? "SIN REGISTROS"
                : "SIN REGISTROS PARA EL FILTRO APLICADO";
            e.Appearance.DrawString(e.Cache, texto, e.Bounds);
            // Handled suppresses the grid's default empty-area painting so only this text is
            // drawn.
            e.Handled = true;
        }

        /// <summary>
        /// Returns false when the grid already holds this person. Because &amp;&amp; binds tighter
        /// than ||, a row matches either by ClienteId when a client is loaded, or by normalized
        /// identification when a document was typed. An empty document never matches by text. If
        /// the DataSource is null or not a DetalleViewModel sequence, no duplicate is reported.
        /// </summary>
        private bool ValidarClienteNoDuplicado()
        {
            string documento = NormalizarTexto(txtNumeroDocumento.EditValue);
            if (gridControl.DataSource is IEnumerable<DetalleViewModel> detalles &&
                detalles.Any(x => _client is not null && x.ClienteId == _client.Id ||
                    documento.Length > 0 && NormalizarTexto(x.Identificacion) == documento))
            {
                MostrarClienteDuplicado();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlocks the document field so the user can enter a different person, then brings it into
        /// view and focuses it.
        /// </summary>
        private void MostrarClienteDuplicado()
        {
            txtNumeroDocumento.ErrorText = ClienteDuplicadoMensaje;
            txtNumeroDocumento.ReadOnly = false;
            lblDescripcion.Text = ClienteDuplicadoMensaje;
            lblDescripcion.ToolTip = ClienteDuplicadoMensaje;
            layoutControl1.ScrollControlIntoView(txtNumeroDocumento);
            txtNumeroDocumento.Focus();
        }

        /// <summary>
        /// Turns null into an empty string, trims it and uppercases it with the es-NI culture, e.g.
        /// "  ana " becomes "ANA". Both sides of every text comparison here go through it.
        /// </summary>
        private static string NormalizarTexto(object? valor)
        {
            return (valor?.ToString() ?? string.Empty).Trim().ToUpper(CultureInfo.GetCultureInfo("es-NI"));
        }

        private void ConfigurarValidacion()
        {
            // ElementAtOrDefault returns null for SelectedIndex -1 or any index past the loaded
            // types, so an unselected or stale choice fails.
            Establecer(
                cbxTipoDocumento,
                _ => _identificationTypeRecords.ElementAtOrDefault(cbxTipoDocumento.SelectedIndex) is not null,
                "SELECCIONE EL TIPO DE DOCUMENTO."
            );

            // Length is checked after normalization (1 to 64 characters). A cédula must fit
            // CedulaPattern and, unless it came from an existing client, pass
            // CedulaIdentidad.EsValida. Other types accept anything when Mask is null, otherwise
            // the mask is applied with Regex.IsMatch, which only covers the whole value if the
            // mask itself is anchored.
            Establecer(
                txtNumeroDocumento,
                valor =>
                {
                    var tipo = _identificationTypeRecords.ElementAtOrDefault(cbxTipoDocumento.SelectedIndex);
                    var documento = NormalizarTexto(valor);
                    if (tipo is null || documento.Length is < 1 or > 64)
                        return false;

                    return IsCedula(tipo)
                        ? Regex.IsMatch(documento, CedulaPattern) && (_client is not null || CedulaIdentidad.EsValida(documento))
                        : tipo.Mask is null || Regex.IsMatch(documento, tipo.Mask);
                },
                "INGRESE UN DOCUMENTO VÁLIDO PARA EL TIPO SELECCIONADO; VERIFIQUE LA CÉDULA CON EL ORIGINAL."
            );
            // The blank check uses the raw value, while the length limit uses the normalized value
            // and applies only when no client is loaded.
            Establecer(
                txtPrimerNombre,
                v => !string.IsNullOrWhiteSpace(v?.ToString()) && (_client is not null || NormalizarTexto(v).Length <= 32),
                "INGRESE EL PRIMER NOMBRE (MÁXIMO 32 CARACTERES)."
            );
            Establecer(
                txtPrimerApellido,
                v => !string.IsNullOrWhiteSpace(v?.ToString()) && (_client is not null || NormalizarTexto(v).Length <= 32),
                "INGRESE EL PRIMER APELLIDO (MÁXIMO 32 CARACTERES)."
            );
            // Second names are optional: an empty value normalizes to length 0 and passes.
            Establecer(txtSegundoNombre, v => _client is not null || NormalizarTexto(v).Length <= 32, "EL SEGUNDO NOMBRE ADMITE HASTA 32 CARACTERES.");
            Establecer(txtSegundoApellido, v => _client is not null || NormalizarTexto(v).Length <= 32, "EL SEGUNDO APELLIDO ADMITE HASTA 32 CARACTERES.");
            // The selected text must equal the Value of a record whose Id is not Guid.Empty, so a
            // record carrying an empty Id can never satisfy the rule.
            Establecer(
                cbxGenero,
                _ => _personGenreRecords.Any(x => x.Id != Guid.Empty && x.Value == cbxGenero.SelectedItem?.ToString()),
                "SELECCIONE UN GÉNERO."
            );
            Establecer(
                cbxEstadoCivil,
                _ => _civilStatusRecords.Any(x => x.Id != Guid.Empty && x.Value == cbxEstadoCivil.SelectedItem?.ToString()),
                "SELECCIONE UN ESTADO CIVIL."
            );
            // The amount must be positive and strictly greater than the deduction. An unparsable
            // or empty deduction counts as 0. Example: deduction 5000 rejects an amount of 5000
            // and accepts 5001.
            Establecer(
                txtImporte,
                v => decimal.TryParse(v?.ToString(), out decimal importe) && importe > 0 &&
                     importe > (decimal.TryParse(txtDeduccion.EditValue?.ToString(), out decimal deduccion) ? deduccion : 0),
                "INGRESE UN IMPORTE POSITIVO Y MAYOR QUE EL SALDO A DEDUCIR."
            );
            Establecer(
                cbxFrecuencia,
                _ => _paymentTermRecords.Any(x => x.Value == cbxFrecuencia.SelectedItem?.ToString()),
                "SELECCIONE UNA FRECUENCIA DE PAGO."
            );
            // The selected item's text must parse as a whole number of months above zero.
            Establecer(
                cbxPlazo,
                _ => cbxPlazo.SelectedIndex >= 0 && int.TryParse(cbxPlazo.SelectedItem?.ToString(), out int plazo) && plazo > 0,
                "SELECCIONE UN PLAZO EN MESES."
            );
            // The edit value must equal the Id of some loaded employee; with no employees loaded
            // the rule always fails.
            Establecer(
                slePromotor,
                v => !string.IsNullOrEmpty(v?.ToString()) && _employeeRecords.Any(x => x.Id == v?.ToString()),
                "SELECCIONE UN PROMOTOR DEL CATÁLOGO."
            );
            // Same as the promoter rule, but only employees whose RoleId is 3 qualify.
            Establecer(
                sleGestor,
                v => !string.IsNullOrEmpty(v?.ToString()) && _employeeRecords.Any(x => x.Id == v?.ToString() && x.RoleId == 3),
                "SELECCIONE UN GESTOR DEL CATÁLOGO."
            );
            Establecer(
                sleTipoCredito,
                ValidarTipoCredito,
                "SELECCIONE UN TIPO DE CRÉDITO ACTIVO."
            );
            Establecer(
                txtDeduccion,
                ValidarDeduccion,
                "ESTE CLIENTE REQUIERE SALDO A DEDUCIR. VUELVA A CONSULTAR SU DOCUMENTO."
            );
        }

        /// <summary>
        /// The duplicate check runs first and returns before anything else, so a duplicate leaves
        /// the other fields unnormalized and its own message in place. DoValidate on the active
        /// editor makes it process the value being edited before the rules run.
        /// </summary>
        private bool ValidarCaptura()
        {
            if (!ValidarClienteNoDuplicado())
                return false;

            if (ActiveControl is BaseEdit editor)
                editor.DoValidate();

            _settingIdentification = true;
            // Writes back the normalized document so both the rules and the stored value use the
            // trimmed uppercase form.
            try { txtNumeroDocumento.EditValue = NormalizarTexto(txtNumeroDocumento.EditValue); }
            finally { _settingIdentification = false; }
            foreach (var campo in new[] { txtPrimerNombre, txtSegundoNombre, txtPrimerApellido, txtSegundoApellido })
                campo.EditValue = NormalizarTexto(campo.EditValue);

            // ValidarCedulaNueva is applied on top of the provider result and can only turn a pass
            // into a failure, never the reverse.
            var valido = validaciones.Validate();
            if (_identificationTypeRecords.ElementAtOrDefault(cbxTipoDocumento.SelectedIndex) is { } tipoSeleccionado &&
                !ValidarCedulaNueva(tipoSeleccionado, txtNumeroDocumento.Text))
                valido = false;

            if (!valido)
            {
                lblDescripcion.Text = "REVISE LOS CAMPOS INDICADOS. SI EL DATO ES DE SOLO LECTURA, VUELVA A CONSULTAR EL DOCUMENTO.";
                // Editors are listed in on-screen order, and the first invalid one that is enabled
                // and editable gets focus. If every invalid field is read-only, focus falls back
                // to the document number, when it is editable, so the user can look the document
                // up again.
                var primerCampo = new BaseEdit[] {
                    cbxTipoDocumento, txtNumeroDocumento, txtPrimerNombre, txtSegundoNombre, txtPrimerApellido,
                    txtSegundoApellido, cbxGenero, cbxEstadoCivil, txtImporte, cbxFrecuencia,
                    cbxPlazo, slePromotor, sleGestor, sleTipoCredito, txtDeduccion
                }.FirstOrDefault(x => validaciones.GetInvalidControls().Contains(x) && x.Enabled && !x.ReadOnly)
                ?? (txtNumeroDocumento.Enabled && !txtNumeroDocumento.ReadOnly ? txtNumeroDocumento : null);

                if (primerCampo is not null)
                {
                    layoutControl1.ScrollControlIntoView(primerCampo);
                    primerCampo.Focus();
                }
            }

            if (valido)
                lblDescripcion.Text = "CAPTURA VALIDADA. LISTA PARA REGISTRAR EL DETALLE.";

            return valido;
        }

        private void LimpiarErroresCaptura()
        {
            // ToArray copies the invalid controls before removing their errors, so the loop does
            // not iterate a sequence it is changing.
            foreach (var control in validaciones.GetInvalidControls().Cast<Control>().ToArray())
                validaciones.RemoveControlError(control);
            txtNumeroDocumento.ErrorText = string.Empty;
            // Only the duplicate message is replaced; any other description text stays as it is.
            if (lblDescripcion.Text == ClienteDuplicadoMensaje)
            {
                lblDescripcion.Text = "COMPLETE LOS DATOS PARA REGISTRAR UN DETALLE EN LA PROYECCIÓN. LOS CAMPOS CON * SON OBLIGATORIOS.";
                lblDescripcion.ToolTip = string.Empty;
            }
        }

        /// <summary>
        /// Catalogs start as empty collections, so the validation lambdas can run before loading
        /// and simply find no match.
        /// </summary>
        private IEnumerable<IdentificationTypeRecord> _identificationTypeRecords = [];
        private IEnumerable<PaymentTermRecord> _paymentTermRecords = [];
        private IEnumerable<PersonGenreRecord> _personGenreRecords = [];
        private IEnumerable<KeyValueResult<Guid>> _civilStatusRecords = [];
        private IEnumerable<EmployeeRecord> _employeeRecords = [];
        private bool _registrando;

        public ProyeccionesNuevo(ProyeccionesApiService proyeccionesApiService)
        {
            // Must come before ConfigurarValidacion, since the rules are attached to controls that
            // exist only after InitializeComponent.
            InitializeComponent();
            _proyeccionesApiService = proyeccionesApiService;
            ConfigurarValidacion();
            // Changing the document type does not trigger validation when focus leaves the combo.
            cbxTipoDocumento.CausesValidation = false;
            cbxTipoDocumento.SelectedIndexChanged += cbxTipoDocumento_SelectedIndexChanged;
            txtNumeroDocumento.InvalidValue += txtNumeroDocumento_InvalidValue;
        }

        private void ClearFields()
        {
            LimpiarErroresCaptura();
            // Forgetting the client restores the stricter rules for new persons (checksum and name
            // lengths).
            _client = null;

            txtPrimerNombre.EditValue = txtSegundoNombre.EditValue = txtPrimerApellido.EditValue = txtSegundoApellido.EditValue =
                slePromotor.EditValue = sleGestor.EditValue = txtDeduccion.EditValue = txtImporte.EditValue = sleTipoCredito.EditValue = null;

            txtPrimerNombre.TabStop = txtSegundoNombre.TabStop = txtPrimerApellido.TabStop = txtSegundoApellido.TabStop =
                cbxGenero.TabStop = cbxEstadoCivil.TabStop = cbxPlazo.TabStop = false;

            // Index -1 leaves gender and civil status unselected, so their rules fail until the
            // user picks one.
            cbxGenero.SelectedIndex = cbxEstadoCivil.SelectedIndex = -1;
            cbxFrecuencia.SelectedIndex = 1;
            cbxPlazo.SelectedIndex = 2;

            // The person and credit fields become read-only and the register button is disabled.
            // The document type and number are not locked here and stay editable.
            txtPrimerNombre.ReadOnly = txtSegundoNombre.ReadOnly = txtPrimerApellido.ReadOnly = txtSegundoApellido.ReadOnly =
                cbxGenero.ReadOnly = cbxEstadoCivil.ReadOnly = txtImporte.ReadOnly = slePromotor.ReadOnly = sleGestor.ReadOnly =
                cbxPlazo.ReadOnly = cbxFrecuencia.ReadOnly = sleTipoCredito.ReadOnly = true;

            btnRegistrar.Enabled = false;
        }

        /// <summary>
        /// The handler is async void because event signatures require void. Catalog loading starts
        /// when the form is first shown, not in the constructor.
        /// </summary>
        private async void ProyeccionesNuevo_Shown(object sender, EventArgs e)
        {
            await CargarDatos();
        }
    }
}
