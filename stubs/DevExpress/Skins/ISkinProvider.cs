// Stand-in for DevExpress.Skins: what supplies a skin name.
namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
        string SkinName { get; }
    }
}
