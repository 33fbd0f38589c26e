// Stand-in for Telerik UI for WinForms: menu, menu items, status strip and drop-down button (on ToolStrip).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadMenuItem : RadItem
    {
        public RadMenuItem() : base(new ToolStripMenuItem()) { Items = new RadItemOwnerCollection(((ToolStripMenuItem)Native).DropDownItems); }
        public RadItemOwnerCollection Items { get; }
    }

    public class RadMenuSeparatorItem : RadItem
    {
        public RadMenuSeparatorItem() : base(new ToolStripSeparator()) { }
    }

    public class RadMenuComboItem : RadItem
    {
        public RadMenuComboItem() : base(new ToolStripComboBox()) { ComboBoxElement = new RadDropDownListElement(((ToolStripComboBox)Native).ComboBox); }
        public RadDropDownListElement ComboBoxElement { get; }
        public RadListDataItemCollection Items => ComboBoxElement.Items;
    }

    public class RadLabelElement : RadItem
    {
        public RadLabelElement() : base(new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft }) { }
    }

    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public RadMenu() { Items = new RadItemOwnerCollection(base.Items); }
        public new RadItemOwnerCollection Items { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        public RadStatusStrip() { Items = new RadItemOwnerCollection(base.Items); }
        public new RadItemOwnerCollection Items { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// A button that opens its items as a drop-down menu below itself.
    public class RadDropDownButton : Button, ISupportInitialize
    {
        readonly ContextMenuStrip menu = new ContextMenuStrip();
        public RadDropDownButton() { Items = new RadItemOwnerCollection(menu.Items); }
        public RadItemOwnerCollection Items { get; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            menu.Show(this, new Point(0, Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - 10, y = Height / 2 - 1;
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 3, y), new Point(x + 4, y), new Point(x, y + 4) });
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
