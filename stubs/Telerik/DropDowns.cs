// Stand-in for Telerik UI for WinForms: drop-down list, checked drop-down list and their items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public class RadListDataItem
    {
        public RadListDataItem() { }
        public RadListDataItem(string text) { Text = text; }
        public RadListDataItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() => Text;
    }

    public class RadCheckedListDataItem : RadListDataItem
    {
        internal bool check;
        internal Action Changed;
        public RadCheckedListDataItem() { }
        public RadCheckedListDataItem(string text) : base(text) { }
        public RadCheckedListDataItem(string text, bool isChecked) : base(text) { check = isChecked; }
        public bool Checked { get => check; set { check = value; Changed?.Invoke(); } }
    }

    /// Items of a list control, mirrored into the native list (ComboBox or CheckedListBox items).
    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        readonly IList native;
        readonly Func<string, RadListDataItem> make;
        readonly Action changed;

        internal RadListDataItemCollection(IList native, Func<string, RadListDataItem> make, Action changed)
        {
            this.native = native; this.make = make; this.changed = changed;
        }

        public RadListDataItem Add(string text) { var i = make(text); Add(i); return i; }
        public int IndexOf(string text) { for (int i = 0; i < Count; i++) if (this[i].Text == text) return i; return -1; }

        protected override void InsertItem(int index, RadListDataItem item)
        {
            base.InsertItem(index, item);
            native.Insert(index, item);
            if (item is RadCheckedListDataItem c) c.Changed = changed;
            changed?.Invoke();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); native.RemoveAt(index); changed?.Invoke(); }
        protected override void SetItem(int index, RadListDataItem item) { RemoveItem(index); InsertItem(index, item); }
        protected override void ClearItems() { base.ClearItems(); native.Clear(); changed?.Invoke(); }
    }

    /// The list logic of a drop-down list, over any ComboBox (own control or a menu combo item).
    public class RadDropDownListElement : RadElement
    {
        readonly ComboBox combo;

        internal RadDropDownListElement(ComboBox combo)
        {
            this.combo = combo;
            // The list is forced to DropDownList here, so it is not editable by default, unlike
            // Telerik's RadDropDownList, whose default style is DropDown.
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Items = new RadListDataItemCollection(combo.Items, t => new RadListDataItem(t), null);
            combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs());
        }

        public RadListDataItemCollection Items { get; }
        public event PositionChangedEventHandler SelectedIndexChanged;
        public int SelectedIndex { get => combo.SelectedIndex; set => combo.SelectedIndex = value; }
        public RadListDataItem SelectedItem { get => combo.SelectedItem as RadListDataItem; set => combo.SelectedIndex = value == null ? -1 : Items.IndexOf(value); }

        public object SelectedValue
        {
            get => SelectedItem?.Value;
            set => SelectedItem = Items.FirstOrDefault(i => Equals(i.Value, value)) ?? Items.FirstOrDefault(i => value != null && Convert.ToString(i.Value) == Convert.ToString(value));
        }

        public RadDropDownStyle DropDownStyle
        {
            get => combo.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown;
            set => combo.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
    }

    public class RadDropDownList : UserControl, ISupportInitialize
    {
        readonly ComboBox combo = new ComboBox { Dock = DockStyle.Top };

        public RadDropDownList()
        {
            Controls.Add(combo);
            DropDownListElement = new RadDropDownListElement(combo);
            DropDownListElement.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            Size = new Size(125, 20);
        }

        public RadDropDownListElement DropDownListElement { get; }
        public RadListDataItemCollection Items => DropDownListElement.Items;
        public event PositionChangedEventHandler SelectedIndexChanged;
        public int SelectedIndex { get => DropDownListElement.SelectedIndex; set => DropDownListElement.SelectedIndex = value; }
        public RadListDataItem SelectedItem { get => DropDownListElement.SelectedItem; set => DropDownListElement.SelectedItem = value; }
        public object SelectedValue { get => DropDownListElement.SelectedValue; set => DropDownListElement.SelectedValue = value; }
        public RadDropDownStyle DropDownStyle { get => DropDownListElement.DropDownStyle; set => DropDownListElement.DropDownStyle = value; }
        [Browsable(true)]
        public override string Text { get => combo.Text; set => combo.Text = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// Shows the checked items' texts joined by "; "; the arrow (or a click) opens a list with check boxes
    /// (placed on the form below the control, closed when it loses focus).
    public class RadCheckedDropDownList : UserControl, ISupportInitialize
    {
        readonly TextBox box = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
        readonly Button arrow = new Button { Dock = DockStyle.Right, Width = 18 };
        readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Visible = false };
        DateTime hidden;
        bool syncing;

        public RadCheckedDropDownList()
        {
            Controls.Add(box);
            Controls.Add(arrow);
            Size = new Size(125, 20);
            Items = new RadListDataItemCollection(list.Items, t => new RadCheckedListDataItem(t), Sync);
            list.Leave += (s, e) => { list.Visible = false; hidden = DateTime.Now; };
            arrow.Click += (s, e) => ShowList();
            arrow.Paint += (s, e) => e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(5, 8), new Point(12, 8), new Point(8, 12) });
            box.Click += (s, e) => ShowList();
            list.ItemCheck += (s, e) =>
            {
                if (syncing) return;
                if (Items[e.Index] is RadCheckedListDataItem c) c.check = e.NewValue == CheckState.Checked;
                box.Text = Text;
            };
        }

        public RadListDataItemCollection Items { get; }
        public IList<RadCheckedListDataItem> CheckedItems => Items.OfType<RadCheckedListDataItem>().Where(i => i.Checked).ToList().AsReadOnly();
        [Browsable(true)]
        public override string Text { get => string.Join("; ", CheckedItems.Select(i => i.Text)); set { } }

        void Sync()
        {
            syncing = true;
            for (int i = 0; i < Items.Count; i++) list.SetItemChecked(i, (Items[i] as RadCheckedListDataItem)?.Checked == true);
            syncing = false;
            box.Text = Text;
        }

        void ShowList()
        {
            var form = FindForm();
            if (!Enabled || form == null || (DateTime.Now - hidden).TotalMilliseconds < 300) return;
            list.Font = Font;
            list.Parent = form;
            // The list is added as a child of the form, so the form's client area clips it, unlike
            // Telerik, which opens the list in a separate popup window that can extend past the
            // form.
            list.Bounds = new Rectangle(form.PointToClient(PointToScreen(new Point(0, Height))), new Size(Width, Math.Min(200, Math.Max(1, Items.Count) * list.ItemHeight + 6)));
            list.Visible = true;
            list.BringToFront();
            list.Focus();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
