// Stand-in for DevExpress.XtraReports.Parameters: report parameters with a name, type and value.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    public enum Orientation { Horizontal, Vertical }

    public class Parameter : Component
    {
        object value;
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Type Type { get; set; } = typeof(string);
        // The designer keeps the default value as invariant text; it stands until Value is set.
        public string ValueInfo { get; set; }
        public object Value { get => value ?? FromText(ValueInfo); set => this.value = value; }
        public ValueSourceSettings ValueSourceSettings { get; set; }

        object FromText(string text) =>
            string.IsNullOrEmpty(text) ? null : Type == typeof(string) ? text : TypeDescriptor.GetConverter(Type).ConvertFromInvariantString(text);
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
        public void AddRange(Parameter[] items) { foreach (var item in items) Add(item); }
    }

    public abstract class ValueSourceSettings { }

    public class DynamicListLookUpSettings : ValueSourceSettings
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class ParameterPanelLayoutItem { }

    public class ParameterLayoutItem : ParameterPanelLayoutItem
    {
        public ParameterLayoutItem(Parameter parameter, Orientation orientation) { Parameter = parameter; Orientation = orientation; }
        public Parameter Parameter { get; }
        public Orientation Orientation { get; }
    }

    public class ParameterPanelLayoutItemCollection : Collection<ParameterPanelLayoutItem>
    {
        public void AddRange(ParameterPanelLayoutItem[] items) { foreach (var item in items) Add(item); }
    }
}
