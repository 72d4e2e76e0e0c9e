/*
 * Asks the user to confirm closing the application. The confirm button runs whatever action the
 * caller placed in Callback. The continue button starts the inherited fade-out with a null
 * argument; it is also the form's cancel button, so Escape does the same, and it has the initial
 * focus.
 */
using BrateDor.Galdavo.API.Shared;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.ComponentModel;

namespace BrateDor.Galdavo.Compartido.Alertas;

public class CerrarAplicacion : FadeInOutForm
{
   /// <summary>
   /// Assign before showing the form. If it is null, confirming does nothing, and this form does
   /// not close itself on that path.
   /// </summary>
   public Action Callback;

   private IContainer components;
   private LabelControl lblNombre;
   private LabelControl lblDescripcion;
   private LayoutControlItem itemDescripcion;
   private SimpleButton btnNo;
   private SimpleButton btnSi;
   private LayoutControl contentLayout;
   private LayoutControlGroup contentLayoutRoot;
   private LayoutControlItem contentLayout_lblNombre;
   private EmptySpaceItem contentLayout_spaceClose;
   private LayoutControlItem contentLayout_btnSi;
   private LayoutControlItem contentLayout_btnNo;

   public CerrarAplicacion()
   {
      InitializeComponent();
      EvitarParpadeo();
   }

   private void btnSi_Click(object sender, EventArgs e)
   {
      Callback?.Invoke();
   }

   private void btnNo_Click(object sender, EventArgs e)
   {
      StartFadeOut(null);
   }

   protected override void Dispose(bool disposing)
   {
      if (disposing && components != null)
      {
         components.Dispose();
      }
      base.Dispose(disposing);
   }

   private void InitializeComponent()
   {
      this.components = new Container();
      this.lblNombre = new LabelControl();
      this.lblDescripcion = new LabelControl();
      this.btnNo = new SimpleButton();
      this.btnSi = new SimpleButton();
      this.contentLayout = new LayoutControl();
      this.contentLayoutRoot = new LayoutControlGroup();
      this.itemDescripcion = new LayoutControlItem();
      this.contentLayout_lblNombre = new LayoutControlItem();
      this.contentLayout_spaceClose = new EmptySpaceItem();
      this.contentLayout_btnSi = new LayoutControlItem();
      this.contentLayout_btnNo = new LayoutControlItem();
      ((ISupportInitialize)this.contentLayout).BeginInit();
      ((ISupportInitialize)this.contentLayoutRoot).BeginInit();
      ((ISupportInitialize)this.contentLayout_lblNombre).BeginInit();
      ((ISupportInitialize)this.contentLayout_spaceClose).BeginInit();
      ((ISupportInitialize)this.contentLayout_btnSi).BeginInit();
      ((ISupportInitialize)this.contentLayout_btnNo).BeginInit();
      ((ISupportInitialize)this.itemDescripcion).BeginInit();
      this.SuspendLayout();
      //
      // lblNombre
      //
      this.lblNombre.Appearance.Font = new Font("Segoe UI", 16F, FontStyle.Bold);
      this.lblNombre.Appearance.Options.UseFont = true;
      this.lblNombre.Location = new Point(115, 36);
      this.lblNombre.Margin = new Padding(3, 2, 3, 2);
      this.lblNombre.Name = "lblNombre";
      this.lblNombre.AutoSizeMode = LabelAutoSizeMode.Vertical;
      this.lblNombre.StyleController = this.contentLayout;
      this.lblNombre.Size = new Size(329, 19);
      this.lblNombre.TabIndex = 24;
      this.lblNombre.Text = "¿DESEA CERRAR GALDAVO?";
      //
      // lblDescripcion
      //
      this.lblDescripcion.Name = "lblDescripcion";
      this.lblDescripcion.StyleController = this.contentLayout;
      this.lblDescripcion.Appearance.Font = new Font("Segoe UI", 9.5F);
      this.lblDescripcion.Appearance.Options.UseFont = true;
      this.lblDescripcion.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
      this.lblDescripcion.Appearance.Options.UseTextOptions = true;
      this.lblDescripcion.AutoSizeMode = LabelAutoSizeMode.None;
      this.lblDescripcion.Text = "SELECCIONE CONTINUAR EN GALDAVO PARA VOLVER A LA APLICACIÓN.";
      //
      // btnNo
      //
      this.btnNo.Location = new Point(351, 114);
      this.btnNo.Name = "btnNo";
      this.btnNo.StyleController = this.contentLayout;
      this.btnNo.AllowFocus = true;
      this.btnNo.ShowFocusRectangle = DefaultBoolean.True;
      this.btnNo.Size = new Size(112, 38);
      this.btnNo.TabIndex = 0;
      this.btnNo.Text = "CONTINUAR EN GALDAVO";
      this.btnNo.Appearance.Font = new Font("Segoe UI", 9.5F);
      this.btnNo.Appearance.Options.UseFont = true;
      this.btnNo.CausesValidation = false;
      this.btnNo.Click += new EventHandler(this.btnNo_Click);
      //
      // btnSi
      //
      this.btnSi.Location = new Point(233, 114);
      this.btnSi.Name = "btnSi";
      this.btnSi.Appearance.Options.UseBackColor = true;
      this.btnSi.Appearance.BackColor = DXSkinColors.FillColors.Primary;
      this.btnSi.StyleController = this.contentLayout;
      this.btnSi.AllowFocus = true;
      this.btnSi.ShowFocusRectangle = DefaultBoolean.True;
      this.btnSi.Size = new Size(112, 38);
      this.btnSi.TabIndex = 1;
      this.btnSi.Text = "CERRAR GALDAVO";
      this.btnSi.Appearance.Font = new Font("Segoe UI", 9.5F);
      this.btnSi.Appearance.Options.UseFont = true;
      this.btnSi.Click += new EventHandler(this.btnSi_Click);
      //
      // contentLayout_lblNombre
      //
      this.contentLayout_lblNombre.Name = "contentLayout_lblNombre";
      this.contentLayout_lblNombre.Control = this.lblNombre;
      this.contentLayout.Controls.Add(this.lblNombre);
      this.contentLayout_lblNombre.TextVisible = false;
      this.contentLayout_lblNombre.Location = new Point(0, 0);
      this.contentLayout_lblNombre.Size = new Size(472, 40);
      this.contentLayout_lblNombre.MinSize = new Size(0, 40);
      this.contentLayout_lblNombre.MaxSize = new Size(0, 40);
      this.contentLayout_lblNombre.SizeConstraintsType = SizeConstraintsType.Custom;
      //
      // itemDescripcion
      //
      this.itemDescripcion.Name = "itemDescripcion";
      this.itemDescripcion.Control = this.lblDescripcion;
      this.contentLayout.Controls.Add(this.lblDescripcion);
      this.itemDescripcion.TextVisible = false;
      this.itemDescripcion.Location = new Point(0, 40);
      this.itemDescripcion.Size = new Size(472, 48);
      this.itemDescripcion.MinSize = new Size(0, 48);
      this.itemDescripcion.MaxSize = new Size(0, 48);
      this.itemDescripcion.SizeConstraintsType = SizeConstraintsType.Custom;
      //
      // contentLayout_btnNo
      //
      this.contentLayout_btnNo.Name = "contentLayout_btnNo";
      this.contentLayout_btnNo.Control = this.btnNo;
      this.contentLayout.Controls.Add(this.btnNo);
      this.contentLayout_btnNo.TextVisible = false;
      this.contentLayout_btnNo.Location = new Point(0, 116);
      this.contentLayout_btnNo.Size = new Size(236, 48);
      this.contentLayout_btnNo.MinSize = new Size(0, 48);
      this.contentLayout_btnNo.MaxSize = new Size(0, 48);
      this.contentLayout_btnNo.SizeConstraintsType = SizeConstraintsType.Custom;
      //
      // contentLayout_btnSi
      //
      this.contentLayout_btnSi.Name = "contentLayout_btnSi";
      this.contentLayout_btnSi.Control = this.btnSi;
      this.contentLayout.Controls.Add(this.btnSi);
      this.contentLayout_btnSi.TextVisible = false;
      this.contentLayout_btnSi.Location = new Point(236, 116);
      this.contentLayout_btnSi.Size = new Size(236, 48);
      this.contentLayout_btnSi.MinSize = new Size(0, 48);
      this.contentLayout_btnSi.MaxSize = new Size(0, 48);
      this.contentLayout_btnSi.SizeConstraintsType = SizeConstraintsType.Custom;
      //
      // contentLayout_spaceClose
      //
      this.contentLayout_spaceClose.Name = "contentLayout_spaceClose";
      this.contentLayout_spaceClose.Location = new Point(0, 88);
      this.contentLayout_spaceClose.Size = new Size(472, 28);
      this.contentLayout_spaceClose.MinSize = new Size(0, 12);
      this.contentLayout_spaceClose.SizeConstraintsType = SizeConstraintsType.Custom;
      //
      // contentLayout
      //
      this.contentLayout.Name = "contentLayout";
      this.contentLayout.Dock = DockStyle.Fill;
      this.contentLayout.Root = this.contentLayoutRoot;
      //
      // contentLayoutRoot
      //
      this.contentLayoutRoot.Name = "contentLayoutRoot";
      this.contentLayoutRoot.GroupBordersVisible = false;
      this.contentLayoutRoot.EnableIndentsWithoutBorders = DefaultBoolean.True;
      this.contentLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 24, 24, 24);
      this.contentLayoutRoot.Size = new Size(520, 212);
      this.contentLayoutRoot.Items.AddRange(new BaseLayoutItem[] {
         this.contentLayout_lblNombre,
         this.itemDescripcion,
         this.contentLayout_spaceClose,
         this.contentLayout_btnSi,
         this.contentLayout_btnNo});
      //
      // CerrarAplicacion
      //
      this.Controls.Add(this.contentLayout);
      this.CancelButton = this.btnNo;
      this.ActiveControl = this.btnNo;
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.ClientSize = new Size(520, 212);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.IconOptions.Image = Properties.Resources.favicon_32x32;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CerrarAplicacion";
      this.Opacity = 1D;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "CERRAR GALDAVO";
      ((ISupportInitialize)this.contentLayout_btnNo).EndInit();
      ((ISupportInitialize)this.contentLayout_btnSi).EndInit();
      ((ISupportInitialize)this.contentLayout_spaceClose).EndInit();
      ((ISupportInitialize)this.contentLayout_lblNombre).EndInit();
      ((ISupportInitialize)this.contentLayoutRoot).EndInit();
      ((ISupportInitialize)this.contentLayout).EndInit();
      ((ISupportInitialize)this.itemDescripcion).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
   }
}
