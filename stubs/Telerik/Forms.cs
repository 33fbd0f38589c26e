// Stand-in for Telerik UI for WinForms: form, message box, panels, group box, page view and split container.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        /// <summary>
        /// ThemeName is only stored here, unlike Telerik, where setting it applies the named theme
        /// to the form.
        /// </summary>
        public string ThemeName { get; set; }
        public RadElement RootElement { get; } = new RadElement();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnLoad(EventArgs e)
        {
            ThemeResolutionService.ApplyCurrent(this);
            base.OnLoad(e);
        }
    }

    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }

    public static class RadMessageBox
    {
        public static DialogResult Show(string text) => Show(null, text, "", MessageBoxButtons.OK, RadMessageIcon.None);
        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, RadMessageIcon.None);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon) => Show(null, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window parent, string text) => Show(parent, text, "", MessageBoxButtons.OK, RadMessageIcon.None);
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons) => Show(parent, text, caption, buttons, RadMessageIcon.None);

        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            var i = icon == RadMessageIcon.Info ? SystemIcons.Information : icon == RadMessageIcon.Question ? SystemIcons.Question
                : icon == RadMessageIcon.Exclamation ? SystemIcons.Exclamation : icon == RadMessageIcon.Error ? SystemIcons.Error : null;
            using (var f = new MessageBoxForm(text, caption, Buttons[(int)buttons], i))
                return parent == null ? f.ShowDialog() : f.ShowDialog(parent);
        }

        // The buttons of each MessageBoxButtons value, in its order (OK, OKCancel, AbortRetryIgnore, YesNoCancel, YesNo, RetryCancel).
        static readonly DialogResult[][] Buttons =
        {
            new[] { DialogResult.OK }, new[] { DialogResult.OK, DialogResult.Cancel }, new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore },
            new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }, new[] { DialogResult.Yes, DialogResult.No }, new[] { DialogResult.Retry, DialogResult.Cancel },
        };
    }

    /// The message box window: icon, text and buttons whose texts come from the current RadMessageLocalizationProvider ("OKButton", "YesButton", ...).
    class MessageBoxForm : Form
    {
        internal MessageBoxForm(string text, string caption, DialogResult[] results, Icon icon)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            int x = 12;
            if (icon != null)
            {
                Controls.Add(new PictureBox { Image = icon.ToBitmap(), Bounds = new Rectangle(12, 12, 32, 32) });
                x = 56;
            }
            var label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0), Location = new Point(x, 14) };
            Controls.Add(label);
            int width = Math.Max(x + label.PreferredSize.Width + 12, results.Length * 81 + 20), y = Math.Max(label.PreferredSize.Height + 14, 44) + 14;
            var provider = WinControls.Localization.LocalizationProvider<WinControls.Localization.RadMessageLocalizationProvider>.CurrentProvider;
            for (int i = 0; i < results.Length; i++)
            {
                var b = new Button { Text = provider.GetLocalizedString(results[i] + "Button"), DialogResult = results[i], Bounds = new Rectangle(width - 12 - (results.Length - i) * 81 + 6, y, 75, 23) };
                Controls.Add(b);
                if (i == 0) AcceptButton = b;
                if (results[i] == DialogResult.Cancel || results[i] == DialogResult.No || results.Length == 1) CancelButton = b;
            }
            ClientSize = new Size(width, y + 35);
        }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText { get => Text; set => Text = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPageViewPage : TabPage { }

    public class RadPageView : TabControl, ISupportInitialize
    {
        public RadPageViewPage SelectedPage { get => SelectedTab as RadPageViewPage; set => SelectedTab = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SplitPanelSizeInfo
    {
        public SizeF AutoSizeScale { get; set; }
        public Size MinimumSize { get; set; }
        public Size MaximumSize { get; set; }
        public Size SplitterCorrection { get; set; }
    }

    public class SplitPanel : Panel, ISupportInitialize
    {
        public RadElement RootElement { get; } = new RadElement();
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// Lays its split panels out in a row (Vertical) or a column (Horizontal); panels whose
    /// SizeInfo minimum equals maximum keep that size, the others share the rest.
    public class RadSplitContainer : Panel, ISupportInitialize
    {
        Orientation orientation = Orientation.Vertical;
        public Orientation Orientation { get => orientation; set { orientation = value; PerformLayout(); } }
        /// <summary>
        /// Splitters are only fixed gaps between panels here and cannot be dragged, unlike Telerik,
        /// where the user drags them to resize the panels.
        /// </summary>
        const int SplitterWidth = 4;
        public RadElement RootElement { get; } = new RadElement();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var panels = Controls.OfType<SplitPanel>().Where(p => p.Visible).ToList();
            if (panels.Count == 0) return;
            bool h = orientation == Orientation.Horizontal;
            Func<Size, int> dim = s => h ? s.Height : s.Width;
            Func<SplitPanel, bool> fix = p => dim(p.SizeInfo.MaximumSize) > 0 && dim(p.SizeInfo.MaximumSize) == dim(p.SizeInfo.MinimumSize);
            int free = (h ? ClientSize.Height : ClientSize.Width) - SplitterWidth * (panels.Count - 1) - panels.Where(fix).Sum(p => dim(p.SizeInfo.MaximumSize));
            float weights = panels.Where(p => !fix(p)).Sum(p => Math.Max(0.05f, 1 + (h ? p.SizeInfo.AutoSizeScale.Height : p.SizeInfo.AutoSizeScale.Width)));
            int pos = 0;
            foreach (var p in panels)
            {
                int len = fix(p) ? dim(p.SizeInfo.MaximumSize) : (int)(Math.Max(0, free) * Math.Max(0.05f, 1 + (h ? p.SizeInfo.AutoSizeScale.Height : p.SizeInfo.AutoSizeScale.Width)) / weights);
                p.Bounds = h ? new Rectangle(0, pos, ClientSize.Width, len) : new Rectangle(pos, 0, len, ClientSize.Height);
                pos += len + SplitterWidth;
            }
        }
    }
}
