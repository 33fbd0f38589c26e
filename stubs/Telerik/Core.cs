// Stand-in for Telerik UI for WinForms: core types (elements, items, enums, sort descriptors, position events).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadDropDownStyle { DropDown, DropDownList }

    public class RadElement
    {
        /// <summary>
        /// MinSize, MaxSize and ApplyShapeToControl are only stored in this stub and have no effect
        /// on layout or shape, unlike Telerik, where MinSize and MaxSize limit the element's size.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public bool ApplyShapeToControl { get; set; }
    }

    public abstract class RadItem : RadElement
    {
        internal readonly ToolStripItem Native;

        protected RadItem(ToolStripItem native)
        {
            Native = native;
            native.Click += (s, e) => Click?.Invoke(this, e);
        }

        public string Name { get => Native.Name; set => Native.Name = value; }
        public string Text { get => Native.Text; set => Native.Text = value; }
        public string AccessibleName { get => Native.AccessibleName; set => Native.AccessibleName = value; }
        public string AccessibleDescription { get => Native.AccessibleDescription; set => Native.AccessibleDescription = value; }
        public event EventHandler Click;
        public void PerformClick() => Native.PerformClick();
    }

    public class RadItemOwnerCollection : Collection<RadItem>
    {
        readonly ToolStripItemCollection native;
        internal RadItemOwnerCollection(ToolStripItemCollection native) { this.native = native; }

        public void AddRange(params RadItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, RadItem item) { base.InsertItem(index, item); native.Insert(index, item.Native); }
        protected override void RemoveItem(int index) { native.Remove(this[index].Native); base.RemoveItem(index); }
        protected override void SetItem(int index, RadItem item) { RemoveItem(index); InsertItem(index, item); }
        protected override void ClearItems() { foreach (var i in this) native.Remove(i.Native); base.ClearItems(); }
    }
}

namespace Telerik.WinControls.Data
{
    public class SortDescriptor
    {
        public string PropertyName { get; set; }
        public ListSortDirection Direction { get; set; }
    }

    public class SortDescriptorCollection : Collection<SortDescriptor>
    {
        public void AddRange(params SortDescriptor[] items) { foreach (var i in items) Add(i); }
    }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    /// <summary>
    /// These args carry no data in this stub, unlike Telerik's, which report the new position.
    /// </summary>
    public class PositionChangedEventArgs : EventArgs { }
}
