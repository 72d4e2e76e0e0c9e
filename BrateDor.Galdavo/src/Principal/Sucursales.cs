/*
 * Runs a modal branch-switch dialog. On load it reads the branches from SucursalesService into
 * _sucursales and fills the combo, preselecting the branch saved in Settings. The OK button is
 * enabled only while no check is running and the combo text matches a loaded branch name. Clicking
 * OK calls SwitchContextAsync with a fresh token, and only on success writes the branch to
 * Settings and closes with OK. _cancellationToken doubles as the "check running" flag shared by
 * the click handler, the selection handler and CancelAsync.
 */
using System.ComponentModel;
using System.Data;
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models.Organisation;

namespace BrateDor.Galdavo.Principal
{
	/// <summary>
	/// Dialog for switching the user's working branch after a permission check.
	/// </summary>
	public class Sucursales : FadeInOutForm, ICancellable
	{
		private readonly SucursalesService _sucursalesService;
		private readonly AutenticacionesApiService _autenticaciones;
		/// <summary>
		/// Starts empty, so any lookup made before loading finishes finds no match and leaves OK
		/// disabled.
		/// </summary>
		private ICollection<Sucursal> _sucursales = [];
		/// <summary>
		/// Non-null only between creation in btnOk_Click and its finally block.
		/// </summary>
		private CancellationTokenSource? _cancellationToken;

		private IContainer? components = null;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnCancelar;
		private DevExpress.XtraEditors.ComboBoxEdit selectSucursal;
		private DevExpress.XtraEditors.LabelControl lblTitulo;
		private DevExpress.XtraEditors.LabelControl lblDescripcion;
		private DevExpress.XtraEditors.LabelControl lblSucursalActual;
		private DevExpress.XtraEditors.LabelControl lblEstado;
		private DevExpress.XtraLayout.LayoutControl branchLayout;
		private DevExpress.XtraLayout.LayoutControlGroup branchLayoutRoot;
		private DevExpress.XtraLayout.LayoutControlItem itemTitulo;
		private DevExpress.XtraLayout.LayoutControlItem itemDescripcion;
		private DevExpress.XtraLayout.LayoutControlItem itemActual;
		private DevExpress.XtraLayout.LayoutControlItem branchLayout_selectSucursal;
		private DevExpress.XtraLayout.LayoutControlItem itemEstado;
		private DevExpress.XtraLayout.LayoutControlItem branchLayout_btnOk;
		private DevExpress.XtraLayout.LayoutControlItem itemCancelar;
		private DevExpress.XtraLayout.EmptySpaceItem espacioAcciones;

		public Sucursales(SucursalesService sucursalesService, AutenticacionesApiService autenticaciones)
		{
			InitializeComponent();
			EvitarParpadeo();
			_sucursalesService = sucursalesService;
			_autenticaciones = autenticaciones;

			// Closing the dialog cancels a permission check that is still pending.
			FormClosed += async (_, _) => await CancelAsync();
		}

		private async void Sucursales_Load(object sender, EventArgs e)
		{
			lblSucursalActual.Text = Properties.Settings.Default.UsuarioSucursal;

			try
			{
				// Each row is projected to an Id and name pair and spread into a new collection,
				// which every later name lookup reuses.
				_sucursales = [.. await _sucursalesService.GetAllAsync(x => new Sucursal(x.Id, x.Nombre))];
				// The form can be closed while the query is awaited; writing to disposed controls
				// would throw.
				if (IsDisposed || Disposing) return;

				selectSucursal.Properties.Items.Clear();
				selectSucursal.Properties.Items.AddRange([.. _sucursales.Select(x => x.Nombre)]);
				selectSucursal.Text = Properties.Settings.Default.UsuarioSucursal;
				// With no branches the combo stays disabled, as InitializeComponent created it.
				selectSucursal.Enabled = _sucursales.Count > 0;
				// OK starts enabled only when the saved current branch is among the loaded ones.
				btnOk.Enabled = _sucursales.Any(x => x.Nombre == selectSucursal.Text);
				lblEstado.Text = _sucursales.Count == 0
					? "NO HAY SUCURSALES DISPONIBLES."
					: "EL CAMBIO SE VALIDARÁ CON SUS PERMISOS ACTUALES.";
			}
			catch (Exception ex) when (ex is Microsoft.Data.SqlClient.SqlException or InvalidOperationException)
			{
				// Same guard as above: the form may have closed while the load failed.
				if (IsDisposed || Disposing) return;
				// Only these two exception types are handled here; the controls keep their initial
				// disabled state.
				lblEstado.Text = "NO SE PUDIERON CARGAR LAS SUCURSALES. CIERRE Y VUELVA A INTENTARLO.";
			}
		}

		/// <summary>
		/// Also called directly from btnOk_Click's finally block to recompute OK once a check ends.
		/// </summary>
		private void selectSucursal_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The null check keeps OK disabled while a permission check is running; the finally
			// block clears the token before calling this so the button can come back.
			btnOk.Enabled = _cancellationToken == null && _sucursales.Any(x => x.Nombre == selectSucursal.Text);
		}

		private async void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				// Branches are matched by name, so if two share a name the first one loaded is
				// used.
				var sucursal = _sucursales.FirstOrDefault(x => x.Nombre == selectSucursal.Text);
				// This throw happens before the token exists, so the finally block sees a null
				// token, restores the controls and lets the exception continue.
				if (sucursal == null)
					throw new DataException("ESCOJA UNA SUCURSAL PARA CAMBIAR DE CONTEXTO DE OPERACIÓN.");

				// Assigned before the controls are disabled so that SelectedIndexChanged and
				// CancelAsync see the check as running.
				_cancellationToken = new CancellationTokenSource();
				btnOk.Enabled = false;
				btnCancelar.Enabled = false;
				selectSucursal.Enabled = false;
				lblEstado.Text = "VALIDANDO PERMISOS PARA LA SUCURSAL…";

				// If this throws or is cancelled, the Settings lines below are skipped and the
				// previous branch stays saved.
				await _autenticaciones.SwitchContextAsync(sucursal.Id, _cancellationToken.Token);
				// The session now works on this branch; MenuPrincipal and the screens read it from Settings.
				Properties.Settings.Default.UsuarioSucursalId = sucursal.Id;
				Properties.Settings.Default.UsuarioSucursal = sucursal.Nombre;
				// Writes both the branch Id and the name, so the two stay consistent on the next
				// load, where the name is used for preselection.
				Properties.Settings.Default.Save();
				// Setting DialogResult on a modal dialog closes it, and the finally block then
				// leaves the controls disabled.
				DialogResult = DialogResult.OK;
			}
			finally
			{
				// Dispose and clear the token before re-evaluating the buttons, otherwise OK would
				// stay disabled after a failed or cancelled check. Any exception still propagates
				// after this block.
				_cancellationToken?.Dispose();
				_cancellationToken = null;
				// Only a failed or cancelled check reaches this branch; after success, every
				// control stays disabled while the dialog closes.
				if (DialogResult != DialogResult.OK)
				{
					btnCancelar.Enabled = true;
					selectSucursal_SelectedIndexChanged(sender, e);
				}
			}
		}

		/// <summary>
		/// Also called from the FormClosed handler.
		/// </summary>
		public async Task CancelAsync()
		{
			// No check is running, so there is nothing to cancel.
			if (_cancellationToken == null) return;
			// Signals the token passed to SwitchContextAsync; the click handler's finally block
			// then disposes it.
			await _cancellationToken.CancelAsync();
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
		/// OK and the combo start disabled and the status label reads as loading until
		/// Sucursales_Load, attached at the end, fills them in.
		/// </summary>
		private void InitializeComponent()
		{
			btnOk = new DevExpress.XtraEditors.SimpleButton();
			branchLayout = new DevExpress.XtraLayout.LayoutControl();
			branchLayoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
			itemTitulo = new DevExpress.XtraLayout.LayoutControlItem();
			lblTitulo = new DevExpress.XtraEditors.LabelControl();
			itemDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
			lblDescripcion = new DevExpress.XtraEditors.LabelControl();
			itemActual = new DevExpress.XtraLayout.LayoutControlItem();
			lblSucursalActual = new DevExpress.XtraEditors.LabelControl();
			branchLayout_selectSucursal = new DevExpress.XtraLayout.LayoutControlItem();
			selectSucursal = new DevExpress.XtraEditors.ComboBoxEdit();
			itemEstado = new DevExpress.XtraLayout.LayoutControlItem();
			lblEstado = new DevExpress.XtraEditors.LabelControl();
			branchLayout_btnOk = new DevExpress.XtraLayout.LayoutControlItem();
			itemCancelar = new DevExpress.XtraLayout.LayoutControlItem();
			btnCancelar = new DevExpress.XtraEditors.SimpleButton();
			espacioAcciones = new DevExpress.XtraLayout.EmptySpaceItem();
			((ISupportInitialize)branchLayout).BeginInit();
			branchLayout.SuspendLayout();
			((ISupportInitialize)branchLayoutRoot).BeginInit();
			((ISupportInitialize)itemTitulo).BeginInit();
			((ISupportInitialize)itemDescripcion).BeginInit();
			((ISupportInitialize)itemActual).BeginInit();
			((ISupportInitialize)branchLayout_selectSucursal).BeginInit();
			((ISupportInitialize)selectSucursal.Properties).BeginInit();
			((ISupportInitialize)itemEstado).BeginInit();
			((ISupportInitialize)branchLayout_btnOk).BeginInit();
			((ISupportInitialize)itemCancelar).BeginInit();
			((ISupportInitialize)espacioAcciones).BeginInit();
			SuspendLayout();
			// 
			// btnOk
			// 
			btnOk.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
			btnOk.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			btnOk.Appearance.Options.UseBackColor = true;
			btnOk.Appearance.Options.UseFont = true;
			btnOk.Enabled = false;
			btnOk.Location = new System.Drawing.Point(186, 302);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(308, 40);
			btnOk.StyleController = branchLayout;
			btnOk.TabIndex = 1;
			btnOk.Text = "CAMBIAR SUCURSAL";
			btnOk.Click += btnOk_Click;
			// 
			// branchLayout
			// 
			branchLayout.Controls.Add(btnOk);
			branchLayout.Controls.Add(btnCancelar);
			branchLayout.Controls.Add(selectSucursal);
			branchLayout.Controls.Add(lblTitulo);
			branchLayout.Controls.Add(lblDescripcion);
			branchLayout.Controls.Add(lblSucursalActual);
			branchLayout.Controls.Add(lblEstado);
			branchLayout.Dock = DockStyle.Fill;
			branchLayout.Location = new System.Drawing.Point(0, 0);
			branchLayout.Name = "branchLayout";
			branchLayout.Root = branchLayoutRoot;
			branchLayout.Size = new System.Drawing.Size(520, 368);
			branchLayout.TabIndex = 0;
			// 
			// branchLayoutRoot
			// 
			branchLayoutRoot.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
			branchLayoutRoot.AppearanceItemCaption.Options.UseFont = true;
			branchLayoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			branchLayoutRoot.GroupBordersVisible = false;
			branchLayoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemTitulo, itemDescripcion, itemActual, branchLayout_selectSucursal, itemEstado, branchLayout_btnOk, itemCancelar, espacioAcciones });
			branchLayoutRoot.Name = "branchLayoutRoot";
			branchLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 24, 24, 24);
			branchLayoutRoot.Size = new System.Drawing.Size(520, 368);
			// 
			// itemTitulo
			// 
			itemTitulo.Control = lblTitulo;
			itemTitulo.Location = new System.Drawing.Point(0, 0);
			itemTitulo.MaxSize = new System.Drawing.Size(0, 32);
			itemTitulo.MinSize = new System.Drawing.Size(1, 32);
			itemTitulo.Name = "itemTitulo";
			itemTitulo.Size = new System.Drawing.Size(472, 32);
			itemTitulo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemTitulo.TextVisible = false;
			// 
			// lblTitulo
			// 
			lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
			lblTitulo.Appearance.Options.UseFont = true;
			lblTitulo.Location = new System.Drawing.Point(26, 26);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.Size = new System.Drawing.Size(468, 28);
			lblTitulo.StyleController = branchLayout;
			lblTitulo.TabIndex = 4;
			lblTitulo.Text = "CAMBIAR DE SUCURSAL";
			// 
			// itemDescripcion
			// 
			itemDescripcion.Control = lblDescripcion;
			itemDescripcion.Location = new System.Drawing.Point(0, 32);
			itemDescripcion.MaxSize = new System.Drawing.Size(0, 40);
			itemDescripcion.MinSize = new System.Drawing.Size(1, 40);
			itemDescripcion.Name = "itemDescripcion";
			itemDescripcion.Size = new System.Drawing.Size(472, 40);
			itemDescripcion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemDescripcion.TextVisible = false;
			// 
			// lblDescripcion
			// 
			lblDescripcion.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			lblDescripcion.Appearance.Options.UseFont = true;
			lblDescripcion.Appearance.Options.UseTextOptions = true;
			lblDescripcion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lblDescripcion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblDescripcion.Location = new System.Drawing.Point(26, 58);
			lblDescripcion.Name = "lblDescripcion";
			lblDescripcion.Size = new System.Drawing.Size(468, 36);
			lblDescripcion.StyleController = branchLayout;
			lblDescripcion.TabIndex = 5;
			lblDescripcion.Text = "SELECCIONE LA SUCURSAL EN LA QUE DESEA TRABAJAR.";
			// 
			// itemActual
			// 
			itemActual.Control = lblSucursalActual;
			itemActual.Location = new System.Drawing.Point(0, 72);
			itemActual.MaxSize = new System.Drawing.Size(0, 56);
			itemActual.MinSize = new System.Drawing.Size(1, 56);
			itemActual.Name = "itemActual";
			itemActual.Size = new System.Drawing.Size(472, 56);
			itemActual.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemActual.Text = "SUCURSAL ACTUAL";
			itemActual.TextLocation = DevExpress.Utils.Locations.Top;
			itemActual.TextSize = new System.Drawing.Size(125, 15);
			// 
			// lblSucursalActual
			// 
			lblSucursalActual.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			lblSucursalActual.Appearance.Options.UseFont = true;
			lblSucursalActual.Appearance.Options.UseTextOptions = true;
			lblSucursalActual.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lblSucursalActual.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblSucursalActual.Location = new System.Drawing.Point(26, 116);
			lblSucursalActual.Name = "lblSucursalActual";
			lblSucursalActual.Size = new System.Drawing.Size(468, 34);
			lblSucursalActual.StyleController = branchLayout;
			lblSucursalActual.TabIndex = 6;
			lblSucursalActual.Text = "—";
			// 
			// branchLayout_selectSucursal
			// 
			branchLayout_selectSucursal.Control = selectSucursal;
			branchLayout_selectSucursal.Location = new System.Drawing.Point(0, 128);
			branchLayout_selectSucursal.MaxSize = new System.Drawing.Size(0, 76);
			branchLayout_selectSucursal.MinSize = new System.Drawing.Size(1, 76);
			branchLayout_selectSucursal.Name = "branchLayout_selectSucursal";
			branchLayout_selectSucursal.Size = new System.Drawing.Size(472, 76);
			branchLayout_selectSucursal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			branchLayout_selectSucursal.Text = "SUCURSAL DE DESTINO";
			branchLayout_selectSucursal.TextLocation = DevExpress.Utils.Locations.Top;
			branchLayout_selectSucursal.TextSize = new System.Drawing.Size(125, 15);
			// 
			// selectSucursal
			// 
			selectSucursal.Enabled = false;
			selectSucursal.Location = new System.Drawing.Point(26, 172);
			selectSucursal.Name = "selectSucursal";
			selectSucursal.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
			selectSucursal.Properties.Appearance.Options.UseFont = true;
			selectSucursal.Properties.AutoHeight = false;
			selectSucursal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			selectSucursal.Properties.NullValuePrompt = "SELECCIONE UNA SUCURSAL";
			selectSucursal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			selectSucursal.Size = new System.Drawing.Size(468, 54);
			selectSucursal.StyleController = branchLayout;
			selectSucursal.TabIndex = 0;
			selectSucursal.SelectedIndexChanged += selectSucursal_SelectedIndexChanged;
			// 
			// itemEstado
			// 
			itemEstado.Control = lblEstado;
			itemEstado.Location = new System.Drawing.Point(0, 204);
			itemEstado.MaxSize = new System.Drawing.Size(0, 40);
			itemEstado.MinSize = new System.Drawing.Size(1, 40);
			itemEstado.Name = "itemEstado";
			itemEstado.Size = new System.Drawing.Size(472, 40);
			itemEstado.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemEstado.TextVisible = false;
			// 
			// lblEstado
			// 
			lblEstado.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			lblEstado.Appearance.Options.UseFont = true;
			lblEstado.Appearance.Options.UseTextOptions = true;
			lblEstado.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lblEstado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblEstado.Location = new System.Drawing.Point(26, 230);
			lblEstado.Name = "lblEstado";
			lblEstado.Size = new System.Drawing.Size(468, 36);
			lblEstado.StyleController = branchLayout;
			lblEstado.TabIndex = 7;
			lblEstado.Text = "CARGANDO SUCURSALES…";
			// 
			// branchLayout_btnOk
			// 
			branchLayout_btnOk.Control = btnOk;
			branchLayout_btnOk.Location = new System.Drawing.Point(160, 276);
			branchLayout_btnOk.MaxSize = new System.Drawing.Size(0, 44);
			branchLayout_btnOk.MinSize = new System.Drawing.Size(1, 44);
			branchLayout_btnOk.Name = "branchLayout_btnOk";
			branchLayout_btnOk.Size = new System.Drawing.Size(312, 44);
			branchLayout_btnOk.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			branchLayout_btnOk.TextVisible = false;
			// 
			// itemCancelar
			// 
			itemCancelar.Control = btnCancelar;
			itemCancelar.Location = new System.Drawing.Point(0, 276);
			itemCancelar.MaxSize = new System.Drawing.Size(0, 44);
			itemCancelar.MinSize = new System.Drawing.Size(1, 44);
			itemCancelar.Name = "itemCancelar";
			itemCancelar.Size = new System.Drawing.Size(160, 44);
			itemCancelar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemCancelar.TextVisible = false;
			// 
			// btnCancelar
			// 
			btnCancelar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			btnCancelar.Appearance.Options.UseFont = true;
			btnCancelar.CausesValidation = false;
			btnCancelar.DialogResult = DialogResult.Cancel;
			btnCancelar.Location = new System.Drawing.Point(26, 302);
			btnCancelar.Name = "btnCancelar";
			btnCancelar.Size = new System.Drawing.Size(156, 40);
			btnCancelar.StyleController = branchLayout;
			btnCancelar.TabIndex = 2;
			btnCancelar.Text = "CANCELAR";
			// 
			// espacioAcciones
			// 
			espacioAcciones.Location = new System.Drawing.Point(0, 244);
			espacioAcciones.MinSize = new System.Drawing.Size(1, 12);
			espacioAcciones.Name = "espacioAcciones";
			espacioAcciones.Size = new System.Drawing.Size(472, 32);
			espacioAcciones.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			// 
			// Sucursales
			// 
			AcceptButton = btnOk;
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			CancelButton = btnCancelar;
			ClientSize = new System.Drawing.Size(520, 368);
			Controls.Add(branchLayout);
			DoubleBuffered = true;
			Font = new System.Drawing.Font("Segoe UI", 9.5F);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			IconOptions.Image = Properties.Resources.favicon_32x32;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Sucursales";
			Opacity = 1D;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Een";
			Load += Sucursales_Load;
			((ISupportInitialize)branchLayout).EndInit();
			branchLayout.ResumeLayout(false);
			((ISupportInitialize)branchLayoutRoot).EndInit();
			((ISupportInitialize)itemTitulo).EndInit();
			((ISupportInitialize)itemDescripcion).EndInit();
			((ISupportInitialize)itemActual).EndInit();
			((ISupportInitialize)branchLayout_selectSucursal).EndInit();
			((ISupportInitialize)selectSucursal.Properties).EndInit();
			((ISupportInitialize)itemEstado).EndInit();
			((ISupportInitialize)branchLayout_btnOk).EndInit();
			((ISupportInitialize)itemCancelar).EndInit();
			((ISupportInitialize)espacioAcciones).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Holds only the Id and display name taken from each service row.
		/// </summary>
		private record Sucursal(int Id, string Nombre);
	}
}
