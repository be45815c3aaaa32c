// Stands in for the DevExpress WinForms controls (shared settings, enums and import-only namespaces), on plain WinForms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>Colours and font of a control. Stored only; the stand-in paints with the WinForms defaults.</summary>
    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; } = new TextOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        /// <summary>
        /// Only horizontal alignment here; DevExpress TextOptions also has vertical alignment, word
        /// wrap and trimming.
        /// </summary>
        public HorzAlignment HAlignment { get; set; }
    }

    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>
    /// No Left or Bottom here, unlike the DevExpress Locations enum.
    /// </summary>
    public enum Locations { Default, Top, Right }

    public enum DefaultBoolean { Default, True, False }

    /// <summary>A .NET format string for values shown in a grid column.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>A list that tells its owner when items are added or removed (the designer fills it with AddRange).</summary>
    public class ChangeNotifyingCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnItemAdded(item);
            OnChanged();
        }

        protected override void SetItem(int index, T item)
        {
            OnItemRemoved(this[index]);
            base.SetItem(index, item);
            OnItemAdded(item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            OnItemRemoved(item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            T[] items = new T[Count];
            CopyTo(items, 0);
            base.ClearItems();
            foreach (T item in items)
            {
                OnItemRemoved(item);
            }
            OnChanged();
        }

        protected virtual void OnItemAdded(T item) { }

        protected virtual void OnItemRemoved(T item) { }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings. Stored only.</summary>
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }

    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
}

namespace DevExpress.Data
{
    /// <summary>
    /// Only None and Sum here; DevExpress also offers Min, Max, Count, Average and Custom.
    /// </summary>
    public enum SummaryItemType { None, Sum }

    public enum ColumnSortOrder { None, Ascending, Descending }
}

// Namespaces the forms only import: each needs one type so that its `using` compiles.
namespace DevExpress.XtraPrinting
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.Data.Helpers
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraTab.ViewInfo
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraSplashScreen
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Repository
{
    internal static class NamespacePlaceholder { }
}
