// Stand-in for DevExpress.XtraGrid.Views.Base: the base of grid views, the view filter and the grid's event arguments.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    // The view's column filter (filter string and auto-filter row).
    public class ViewFilter
    {
        readonly Func<bool> isEmpty;
        readonly Action clear;
        internal ViewFilter(Func<bool> isEmpty, Action clear) { this.isEmpty = isEmpty; this.clear = clear; }
        public bool IsEmpty => isEmpty();
        public void Clear() => clear();
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText) { Column = column; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Never read in this stub, so the grid paints normally whatever a handler sets. DevExpress
        /// skips its default drawing when Handled is true.
        /// </summary>
        public bool Handled { get; set; }
    }
}
