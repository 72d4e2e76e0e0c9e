/*
 * Shows clients whose identification is close to a typed one, ranked by how many positions match,
 * and makes the user either pick one or ask for a new record. The constructor scores and sorts the
 * candidates, binds them to the grid, and disables accepting when there are none. The accept
 * button and a grid double-click both go through AcceptSelection, which sets SelectedCandidate and
 * closes with OK. CREAR NUEVO sets CreateNew and closes with Retry, while cancel closes with
 * Cancel and sets neither, so callers read both properties after the dialog closes.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace BrateDor.Galdavo.Prestamos.Proyecciones
{
    /// <summary>
    /// La cédula escrita no existe, pero tiene clientes parecidos. El usuario
    /// debe decidir explícitamente: aceptar uno de los candidatos o declarar que no
    /// son la misma persona y crear un registro nuevo.
    /// </summary>
    internal sealed class CedulaSimilarDialog : XtraForm
    {
        /// <summary>
        /// Holds the chosen candidate only after a row is accepted, and stays null after cancel or
        /// create-new.
        /// </summary>
        public CedulaSimilarCandidate? SelectedCandidate { get; private set; }
        /// <summary>
        /// Becomes true only through CREAR NUEVO, which closes with DialogResult.Retry so callers
        /// can tell it apart from both OK and Cancel.
        /// </summary>
        public bool CreateNew { get; private set; }

        /// <summary>
        /// With an empty identification and no candidates, the grid starts empty and the accept
        /// button is disabled.
        /// </summary>
        public CedulaSimilarDialog()
            : this(string.Empty, Array.Empty<CedulaSimilarCandidate>())
        {
        }

        public CedulaSimilarDialog(
            string identification,
            IEnumerable<CedulaSimilarCandidate> candidates)
        {
            InitializeComponent();

            // Matches counts positions where both strings hold the same character, comparing only
            // up to the shorter length; "0012" against "0019" scores 3. Ties put BRATEDOR records
            // first, then order by identification so the list order is stable.
            CandidateRow[] rows = candidates
                .Select(candidate => new CandidateRow(candidate, candidate.Identification, candidate.Name, candidate.Source, candidate.Branch, Matches: identification.Zip(candidate.Identification, (left, right) => left == right ? 1 : 0).Sum()))
                .OrderByDescending(row => row.Matches)
                .ThenBy(row => row.Source == "BRATEDOR" ? 0 : 1)
                .ThenBy(row => row.Identification)
                .ToArray();

            _candidates.DataSource = rows;
            // With no rows the user can only cancel or create a new record.
            _acceptButton.Enabled = rows.Length > 0;
            message.Text = rows.Length == 0
                ? "NO SE ENCONTRARON COINCIDENCIAS DE 12/14. PUEDE CREAR UN REGISTRO NUEVO."
                : "SELECCIONE LA CÉDULA CORRECTA:";
        }

        private void AcceptSelection_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private void CreateNew_Click(object sender, EventArgs e)
        {
            CreateNew = true;
            DialogResult = DialogResult.Retry;
            Close();
        }

        private void AcceptSelection()
        {
            // When no CandidateRow is focused, for example in an empty grid, the dialog stays open
            // and nothing is set.
            if (_candidateView.GetFocusedRow() is not CandidateRow row)
            {
                return;
            }

            // Returns the original candidate, including its Person, rather than the display row
            // built for the grid.
            SelectedCandidate = row.Candidate;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components;
        private LayoutControl layout;
        private LayoutControlGroup root;
        private LabelControl message;
        private GridControl _candidates;
        private GridView _candidateView;
        private SimpleButton _acceptButton;
        private SimpleButton cancelButton;
        private SimpleButton createButton;
        private LayoutControlItem messageItem;
        private LayoutControlItem gridItem;
        private LayoutControlItem acceptItem;
        private LayoutControlItem cancelItem;
        private LayoutControlItem createItem;
        private EmptySpaceItem actionSpace;
        private GridColumn identificationColumn;
        private GridColumn nameColumn;
        private GridColumn sourceColumn;
        private GridColumn branchColumn;
        private GridColumn matchesColumn;

        /// <summary>
        /// The grid double-click reuses the accept handler, while cancelButton closes the form
        /// through its DialogResult without any handler.
        /// </summary>
        private void InitializeComponent()
        {
            layout = new LayoutControl();
            root = new LayoutControlGroup();
            message = new LabelControl();
            _candidates = new GridControl();
            _candidateView = new GridView();
            _acceptButton = new SimpleButton();
            cancelButton = new SimpleButton();
            createButton = new SimpleButton();
            messageItem = new LayoutControlItem();
            gridItem = new LayoutControlItem();
            acceptItem = new LayoutControlItem();
            cancelItem = new LayoutControlItem();
            createItem = new LayoutControlItem();
            actionSpace = new EmptySpaceItem();
            identificationColumn = new GridColumn();
            nameColumn = new GridColumn();
            sourceColumn = new GridColumn();
            branchColumn = new GridColumn();
            matchesColumn = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)layout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_candidates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_candidateView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)messageItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)acceptItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cancelItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)createItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)actionSpace).BeginInit();
            SuspendLayout();

            layout.Name = "layout";
            root.Name = "root";
            message.Name = "message";
            _candidates.Name = "_candidates";
            _candidateView.Name = "_candidateView";
            _acceptButton.Name = "_acceptButton";
            cancelButton.Name = "cancelButton";
            createButton.Name = "createButton";
            messageItem.Name = "messageItem";
            gridItem.Name = "gridItem";
            acceptItem.Name = "acceptItem";
            cancelItem.Name = "cancelItem";
            createItem.Name = "createItem";
            actionSpace.Name = "actionSpace";
            identificationColumn.Name = "identificationColumn";
            nameColumn.Name = "nameColumn";
            sourceColumn.Name = "sourceColumn";
            branchColumn.Name = "branchColumn";
            matchesColumn.Name = "matchesColumn";

            layout.Dock = System.Windows.Forms.DockStyle.Fill;
            layout.Root = root;
            layout.Controls.Add(message);
            layout.Controls.Add(_candidates);
            layout.Controls.Add(_acceptButton);
            layout.Controls.Add(cancelButton);
            layout.Controls.Add(createButton);

            root.GroupBordersVisible = false;
            root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            root.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            root.Size = new System.Drawing.Size(780, 380);
            root.Items.AddRange(new BaseLayoutItem[] { messageItem, gridItem, actionSpace, acceptItem, cancelItem, createItem });

            message.AutoSizeMode = LabelAutoSizeMode.Vertical;
            message.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            message.StyleController = layout;

            _candidates.MainView = _candidateView;
            _candidates.ViewCollection.AddRange(new BaseView[] { _candidateView });
            _candidateView.GridControl = _candidates;
            _candidateView.OptionsBehavior.Editable = false;
            _candidateView.OptionsSelection.EnableAppearanceFocusedCell = false;
            _candidateView.OptionsView.ShowGroupPanel = false;
            _candidateView.OptionsView.ColumnAutoWidth = true;
            _candidateView.RowHeight = 30;
            _candidateView.ColumnPanelRowHeight = 32;
            _candidateView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            _candidateView.Columns.AddRange(new GridColumn[] { identificationColumn, nameColumn, sourceColumn, branchColumn, matchesColumn });
            _candidates.TabIndex = 0;
            _candidates.DoubleClick += AcceptSelection_Click;

            _acceptButton.Text = "ACEPTAR";
            _acceptButton.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            _acceptButton.Appearance.Options.UseBackColor = true;
            _acceptButton.StyleController = layout;
            _acceptButton.TabIndex = 1;
            _acceptButton.Click += AcceptSelection_Click;
            cancelButton.Text = "CANCELAR";
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.CausesValidation = false;
            cancelButton.StyleController = layout;
            cancelButton.TabIndex = 2;
            createButton.Text = "CREAR NUEVO";
            createButton.StyleController = layout;
            createButton.TabIndex = 3;
            createButton.Click += CreateNew_Click;

            messageItem.Control = message;
            messageItem.TextVisible = false;
            messageItem.Location = new System.Drawing.Point(0, 0);
            messageItem.Size = new System.Drawing.Size(756, 40);
            gridItem.Control = _candidates;
            gridItem.TextVisible = false;
            gridItem.Location = new System.Drawing.Point(0, 40);
            gridItem.Size = new System.Drawing.Size(756, 268);
            actionSpace.Location = new System.Drawing.Point(0, 308);
            actionSpace.Size = new System.Drawing.Size(348, 48);
            acceptItem.Control = _acceptButton;
            acceptItem.TextVisible = false;
            acceptItem.Location = new System.Drawing.Point(348, 308);
            acceptItem.Size = new System.Drawing.Size(136, 48);
            acceptItem.MinSize = new System.Drawing.Size(136, 48);
            acceptItem.MaxSize = new System.Drawing.Size(136, 48);
            acceptItem.SizeConstraintsType = SizeConstraintsType.Custom;
            cancelItem.Control = cancelButton;
            cancelItem.TextVisible = false;
            cancelItem.Location = new System.Drawing.Point(484, 308);
            cancelItem.Size = new System.Drawing.Size(136, 48);
            cancelItem.MinSize = new System.Drawing.Size(136, 48);
            cancelItem.MaxSize = new System.Drawing.Size(136, 48);
            cancelItem.SizeConstraintsType = SizeConstraintsType.Custom;
            createItem.Control = createButton;
            createItem.TextVisible = false;
            createItem.Location = new System.Drawing.Point(620, 308);
            createItem.Size = new System.Drawing.Size(136, 48);
            createItem.MinSize = new System.Drawing.Size(136, 48);
            createItem.MaxSize = new System.Drawing.Size(136, 48);
            createItem.SizeConstraintsType = SizeConstraintsType.Custom;

            identificationColumn.FieldName = "Identification";
            identificationColumn.Caption = "CÉDULA";
            identificationColumn.Visible = true;
            identificationColumn.VisibleIndex = 0;
            identificationColumn.Width = 135;
            identificationColumn.MinWidth = 135;
            nameColumn.FieldName = "Name";
            nameColumn.Caption = "NOMBRE";
            nameColumn.Visible = true;
            nameColumn.VisibleIndex = 1;
            nameColumn.Width = 210;
            nameColumn.MinWidth = 210;
            sourceColumn.FieldName = "Source";
            sourceColumn.Caption = "ORIGEN";
            sourceColumn.Visible = true;
            sourceColumn.VisibleIndex = 2;
            sourceColumn.Width = 95;
            sourceColumn.MinWidth = 95;
            branchColumn.FieldName = "Branch";
            branchColumn.Caption = "SUCURSAL";
            branchColumn.Visible = true;
            branchColumn.VisibleIndex = 3;
            branchColumn.Width = 110;
            branchColumn.MinWidth = 110;
            matchesColumn.FieldName = "Matches";
            matchesColumn.Caption = "COINCIDENCIAS / 14";
            matchesColumn.Visible = true;
            matchesColumn.VisibleIndex = 4;
            matchesColumn.Width = 140;
            matchesColumn.MinWidth = 140;

            AcceptButton = _acceptButton;
            CancelButton = cancelButton;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(780, 380);
            Controls.Add(layout);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CedulaSimilarDialog";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "POSIBLES CÉDULAS";

            ((System.ComponentModel.ISupportInitialize)actionSpace).EndInit();
            ((System.ComponentModel.ISupportInitialize)createItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)cancelItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)acceptItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)messageItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)_candidateView).EndInit();
            ((System.ComponentModel.ISupportInitialize)_candidates).EndInit();
            ((System.ComponentModel.ISupportInitialize)root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layout).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Flattens the candidate fields so the grid columns can bind by FieldName, and adds the
        /// Matches score computed in the constructor.
        /// </summary>
        private sealed record CandidateRow(
            CedulaSimilarCandidate Candidate,
            string Identification,
            string Name,
            string Source,
            string Branch,
            int Matches);
    }

    /// <summary>
    /// The first four fields fill the grid columns, and Person carries the PersonaProyeccion linked
    /// to this candidate.
    /// </summary>
    internal sealed record CedulaSimilarCandidate(
        string Identification,
        string Name,
        string Source,
        string Branch,
        PersonaProyeccion Person);
}
