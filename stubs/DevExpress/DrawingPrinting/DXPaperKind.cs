// Stand-in for DevExpress.Drawing.Printing: the paper sizes reports name.
namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Letter, Legal, A4 }
}
