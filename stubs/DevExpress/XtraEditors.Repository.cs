// Stands in for the DevExpress WinForms controls (editor settings: repository items, editor buttons, masks), on plain WinForms.
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor: an editor's <c>Properties</c>, or a grid column's in-place editor.
    /// Every change is reported to the owner, which applies it at once.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        public string Name { get; set; } = "";

        /// <summary>A free slot; the pickers keep the picked ID here.</summary>
        public object Tag { get; set; }

        /// <summary>Stored only.</summary>
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; private set; } = new AppearanceObject();

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                if (readOnly == value) return;
                readOnly = value;
                OnChanged();
            }
        }

        internal event EventHandler Changed;

        public void BeginInit() { }

        public void EndInit()
        {
            OnChanged();
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        /// <summary>0 means no limit.</summary>
        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                OnChanged();
            }
        }

        /// <summary>A numeric mask only filters the keys typed; Text keeps no digit grouping.</summary>
        public MaskProperties Mask { get; private set; }

        /// <summary>Stored only: the editor shows its value as it is (like the mask, no digit grouping).</summary>
        public FormatInfo DisplayFormat { get; private set; } = new FormatInfo();
        public FormatInfo EditFormat { get; private set; } = new FormatInfo();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += (s, e) => OnChanged();
        }

        public EditorButtonCollection Buttons { get; private set; }

        /// <summary>Stored only.</summary>
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        System.Windows.Forms.ScrollBars scrollBars = System.Windows.Forms.ScrollBars.Vertical;

        public System.Windows.Forms.ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set
            {
                scrollBars = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        /// <summary>Stored only: the stand-in's calendar has no time part.</summary>
        public RepositoryItemButtonEdit VistaTimeProperties { get; private set; } = new RepositoryItemButtonEdit();
    }

    /// <summary>A number editor with a calculator drop-down; the stand-in has no calculator.</summary>
    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        /// <summary>Raised by a grid's in-place editor of this item; the stand-in grid edits in its own cells, so never.</summary>
        public event EventHandler Enter;
    }

    /// <summary>A list of rows to pick from: the editor stores the ValueMember and shows the DisplayMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        /// <summary>A DataTable or a DataView.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                OnChanged();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value ?? "";
                OnChanged();
            }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set
            {
                valueMember = value ?? "";
                OnChanged();
            }
        }

        internal DataView GetRows()
        {
            DataView view = dataSource as DataView;
            if (view != null) return view;
            DataTable table = dataSource as DataTable;
            return table == null ? null : table.DefaultView;
        }

        /// <summary>The row whose ValueMember has the value's text; null for null, DBNull or no match.</summary>
        internal DataRowView FindRow(object value)
        {
            DataView rows = GetRows();
            if (rows == null || value == null || value is DBNull || !rows.Table.Columns.Contains(valueMember)) return null;
            string key = value.ToString();
            foreach (DataRowView row in rows)
            {
                if (Convert.ToString(row[valueMember]) == key) return row;
            }
            return null;
        }

        /// <summary>The DisplayMember of the row whose ValueMember is the value; "" when none matches.</summary>
        public string GetDisplayText(object editValue)
        {
            return GetDisplayText(FindRow(editValue));
        }

        internal string GetDisplayText(DataRowView row)
        {
            DataColumnCollection columns = row == null ? null : row.DataView.Table.Columns;
            if (columns == null) return "";
            if (columns.Contains(displayMember)) return Convert.ToString(row[displayMember]);
            return columns.Contains(valueMember) ? Convert.ToString(row[valueMember]) : "";
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        string nullText = "";

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            Columns.Changed += (s, e) => OnChanged();
        }

        /// <summary>The columns of the drop-down list; with none it shows the DisplayMember.</summary>
        public LookUpColumnInfoCollection Columns { get; private set; }

        /// <summary>Shown (greyed) while no row matches the value. Text stays "".</summary>
        public string NullText
        {
            get { return nullText; }
            set
            {
                nullText = value ?? "";
                OnChanged();
            }
        }

        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        object valueChecked = true, valueUnchecked = false;
        string caption = "";

        /// <summary>Stored only: a null value shows unchecked.</summary>
        public StyleIndeterminate NullStyle { get; set; }

        public object ValueChecked
        {
            get { return valueChecked; }
            set
            {
                valueChecked = value;
                OnChanged();
            }
        }

        /// <summary>Stored only: the stand-in has no grayed state.</summary>
        public object ValueGrayed { get; set; }

        public object ValueUnchecked
        {
            get { return valueUnchecked; }
            set
            {
                valueUnchecked = value;
                OnChanged();
            }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                OnChanged();
            }
        }

        /// <summary>Checked means the value's text equals ValueChecked's text.</summary>
        internal bool IsChecked(object value)
        {
            if (value == null || value is DBNull || valueChecked == null) return false;
            return Equals(value, valueChecked) || value.ToString() == valueChecked.ToString();
        }
    }

    public class RepositoryItemCollection : ChangeNotifyingCollection<RepositoryItem>
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { Default, NoBorder, Simple }
    public enum StyleIndeterminate { Unchecked, Grayed, Inactive }

    public class EditorButton
    {
        bool enabled = true;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }

        /// <summary>False blocks the button even while the editor stays enabled.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        internal event EventHandler Changed;
    }

    public class EditorButtonCollection : ChangeNotifyingCollection<EditorButton>
    {
        protected override void OnItemAdded(EditorButton item)
        {
            item.Changed += OnButtonChanged;
        }

        protected override void OnItemRemoved(EditorButton item)
        {
            item.Changed -= OnButtonChanged;
        }

        void OnButtonChanged(object sender, EventArgs e)
        {
            OnChanged();
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A column of a LookUpEdit's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }

        /// <summary>Width, format, alignment and sort order are look only and not kept.</summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            Caption = caption;
            Visible = visible;
        }

        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";

        /// <summary>False leaves the column out of the drop-down list.</summary>
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : ChangeNotifyingCollection<LookUpColumnInfo>
    {
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, Regular }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        /// <summary>Stored only (e.g. "n2"); the stand-in does not group digits.</summary>
        public string EditMask { get; set; } = "";
        public bool BeepOnError { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
