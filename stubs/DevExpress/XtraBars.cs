// Stands in for the DevExpress WinForms controls (tool bars), on plain WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Builds one ToolStrip per Bar in the first dock control (docked at the top), with a button per
    /// LinkPersistInfo, in that order. Items in no bar are not shown. A ToolStrip does not take the
    /// focus, so a click leaves the focused editor as it is.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        bool initializing;

        public BarManager()
        {
            Bars = new BarCollection();
            Items = new BarItemCollection();
            DockControls = new BarDockControlCollection();
            Bars.Changed += (s, e) => Build();
            DockControls.Changed += (s, e) => Build();
        }

        public BarManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public BarCollection Bars { get; private set; }
        public BarItemCollection Items { get; private set; }

        /// <summary>Top, Bottom, Left, Right, in this order.</summary>
        public BarDockControlCollection DockControls { get; private set; }

        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Build();
        }

        internal void Build()
        {
            if (initializing || DockControls.Count == 0) return;
            DockStyle[] docks = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int i = 0; i < DockControls.Count; i++)
            {
                DockControls[i].Dock = docks[Math.Min(i, docks.Length - 1)];
                DockControls[i].Size = Size.Empty;
            }
            BarDockControl top = DockControls[0];
            foreach (Control old in top.Controls)
            {
                old.Dispose();
            }
            top.Controls.Clear();
            foreach (BarItem item in Items)
            {
                item.ClearLinks();
            }
            for (int i = Bars.Count - 1; i >= 0; i--)
            {
                ToolStrip strip = Bars[i].CreateToolStrip();
                strip.SizeChanged += (s, e) => FitHeight(top);
                top.Controls.Add(strip);
            }
            FitHeight(top);
        }

        static void FitHeight(BarDockControl dock)
        {
            int height = 0;
            foreach (Control strip in dock.Controls)
            {
                height += strip.Height;
            }
            dock.Height = height;
        }
    }

    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo = new LinkPersistInfoCollection();
        }

        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarDockStyle DockStyle { get; set; }

        /// <summary>Stored only: every bar is a row of its own at the top.</summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; private set; } = new BarOptions();

        /// <summary>The items shown on this bar, in order.</summary>
        public LinkPersistInfoCollection LinksPersistInfo { get; private set; }

        internal ToolStrip CreateToolStrip()
        {
            ToolStrip strip = new ToolStrip
            {
                Dock = System.Windows.Forms.DockStyle.Top,
                GripStyle = ToolStripGripStyle.Hidden,
                ImageScalingSize = new Size(24, 24),
                Text = Text
            };
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(link.Item.CreateLink(new ToolStripSeparator()));
                ToolStripButton button = new ToolStripButton { Name = link.Item.Name };
                button.Click += (s, e) => link.Item.PerformClick();
                strip.Items.Add(link.Item.CreateLink(button));
            }
            return strip;
        }
    }

    /// <summary>A command of a bar. Caption, Enabled and Visibility show at once on its buttons.</summary>
    public class BarItem
    {
        readonly List<ToolStripItem> links = new List<ToolStripItem>();
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                UpdateLinks();
            }
        }

        /// <summary>False greys the button; it raises no ItemClick.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                UpdateLinks();
            }
        }

        /// <summary>Never hides the button.</summary>
        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                UpdateLinks();
            }
        }

        public int Id { get; set; }
        public string Name { get; set; } = "";
        public BarItemPaintStyle PaintStyle { get; set; }

        /// <summary>Raises ItemClick as a click on the item's button does, if the item is enabled and visible.</summary>
        internal void PerformClick()
        {
            if (enabled && visibility != BarItemVisibility.Never) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>Ties a button, or the separator before it, to this item: it follows Caption, Enabled and Visibility.</summary>
        internal ToolStripItem CreateLink(ToolStripItem link)
        {
            links.Add(link);
            UpdateLink(link);
            return link;
        }

        internal void ClearLinks()
        {
            links.Clear();
        }

        internal virtual void UpdateLink(ToolStripItem link)
        {
            link.Visible = visibility != BarItemVisibility.Never;
            if (link is ToolStripSeparator) return;
            link.Text = caption;
            link.Enabled = enabled;
        }

        internal void UpdateLinks()
        {
            foreach (ToolStripItem link in links)
            {
                UpdateLink(link);
            }
        }
    }

    /// <summary>A button with its LargeGlyph (or, without one, its Glyph) above the caption.</summary>
    public class BarLargeButtonItem : BarItem
    {
        Image largeGlyph, glyph;

        public Image LargeGlyph
        {
            get { return largeGlyph; }
            set
            {
                largeGlyph = value;
                UpdateLinks();
            }
        }

        public Image Glyph
        {
            get { return glyph; }
            set
            {
                glyph = value;
                UpdateLinks();
            }
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripSeparator) return;
            link.Image = largeGlyph ?? glyph;
            link.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            link.TextImageRelation = TextImageRelation.ImageAboveText;
        }
    }

    /// <summary>A button with its caption.</summary>
    public class BarButtonItem : BarItem
    {
    }

    /// <summary>An edge of the form that bars dock to; BarManager docks and fills it.</summary>
    public class BarDockControl : Panel
    {
    }

    /// <summary>Stored only.</summary>
    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        /// <summary>beginGroup puts a separator before the item.</summary>
        /// <summary>A link with its own paint style (stored only).</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class BarCollection : ChangeNotifyingCollection<Bar>
    {
    }

    public class BarItemCollection : ChangeNotifyingCollection<BarItem>
    {
    }

    public class BarDockControlCollection : ChangeNotifyingCollection<BarDockControl>
    {
    }

    public class LinkPersistInfoCollection : ChangeNotifyingCollection<LinkPersistInfo>
    {
    }

    public enum BarItemVisibility { Always, Never }

    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public enum BarLinkUserDefines { PaintStyle }

    public enum BarDockStyle { Top }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
