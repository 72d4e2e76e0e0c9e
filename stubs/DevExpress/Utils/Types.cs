// Stand-in for DevExpress.Utils: enums and small helper types (shortcuts, points, image collections, workspace manager).
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click }
    public enum GroupStyle { Default, Standard, Title, Card, Light }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum SvgImageColorizationMode { Default, None, CommonPalette, Full }
    public enum ToolTipAnchor { Default, Cursor, Object }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class DxImageUri
    {
        public string Uri { get; set; }
    }

    public class ImageCollectionStreamer { }

    public class Images : List<Image>
    {
        readonly Dictionary<int, string> keys = new();
        public void SetKeyName(int index, string name) => keys[index] = name;
        public Image this[string name] => keys.Where(k => k.Value == name && k.Key < Count).Select(k => this[k.Key]).FirstOrDefault();
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// Setting ImageStream here only stores the value and adds nothing to Images, unlike
        /// DevExpress, where the streamer fills the collection with its images.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
    }

    // Animated switching of a control's content; here the content just changes.
    public class WorkspaceManager : Component
    {
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) { container?.Add(this); }
        public Control TargetControl { get; set; }
        public Animation.PushTransition TransitionType { get; set; }
    }
}

namespace DevExpress.Utils.Animation
{
    public class PushTransition { }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.Utils.Extensions
{
    // Namespace named in a using directive.
    public static class ControlExtensions { }
}

namespace DevExpress.Utils.Layout
{
    public enum LabelVertAlignment { Default, Top, Center, Bottom }
    public enum StackPanelLayoutDirection { LeftToRight, RightToLeft, TopDown, BottomUp }

    // Lays its controls out in one line.
    public class StackPanel : FlowLayoutPanel, ISupportInitialize
    {
        public StackPanel() { WrapContents = false; }
        public void BeginInit() { }
        public void EndInit() { }
        public LabelVertAlignment LabelVertAlignment { get; set; }
        public StackPanelLayoutDirection LayoutDirection
        {
            get => FlowDirection switch { FlowDirection.RightToLeft => StackPanelLayoutDirection.RightToLeft, FlowDirection.TopDown => StackPanelLayoutDirection.TopDown, FlowDirection.BottomUp => StackPanelLayoutDirection.BottomUp, _ => StackPanelLayoutDirection.LeftToRight };
            set => FlowDirection = value switch { StackPanelLayoutDirection.RightToLeft => FlowDirection.RightToLeft, StackPanelLayoutDirection.TopDown => FlowDirection.TopDown, StackPanelLayoutDirection.BottomUp => FlowDirection.BottomUp, _ => FlowDirection.LeftToRight };
        }
    }
}

namespace DevExpress.Utils.Svg
{
    // Vector image; held and passed around, drawn by nothing here.
    public class SvgImage
    {
        public SvgImage() { }
        /// <summary>
        /// The stream is not read here, unlike DevExpress, which loads the SVG image from it.
        /// </summary>
        public SvgImage(Stream stream) { }
    }

    public static class CommonSvgImages { }
}
