// Stand-in for Telerik UI for WinForms: themes (colour schemes applied to open forms) and the theme service.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public static class ThemeResolutionService
    {
        static readonly Dictionary<string, RadThemeComponentBase> themes = new Dictionary<string, RadThemeComponentBase>();
        static string name = "ControlDefault";

        /// Setting it recolours every open form; "ControlDefault" or an unloaded name restores the standard colours.
        public static string ApplicationThemeName
        {
            get => name;
            set { name = value; foreach (Form f in Application.OpenForms) Apply(f); }
        }

        internal static void Register(RadThemeComponentBase theme) => themes[theme.ThemeName] = theme;

        internal static void ApplyCurrent(Control c) { if (themes.ContainsKey(name ?? "")) Apply(c); }

        static void Apply(Control c)
        {
            themes.TryGetValue(name ?? "", out var t);
            // Only back colours of containers and buttons change here, whereas a loaded Telerik
            // theme restyles every Telerik control.
            if (c is Form || c is Panel || c is GroupBox || c is TabPage || c is UserControl || c is ToolStrip) c.BackColor = t?.Back ?? Color.Empty;
            else if (c is Button) c.BackColor = t?.Button ?? Color.Empty;
            foreach (Control k in c.Controls) Apply(k);
        }
    }

    public class RadThemeManager : Component { }

    public abstract class RadThemeComponentBase : Component
    {
        protected RadThemeComponentBase(string name, Color back, Color button)
        {
            ThemeName = name; Back = back; Button = button;
            ThemeResolutionService.Register(this);
        }
        public string ThemeName { get; }
        internal Color Back { get; }
        internal Color Button { get; }
    }
}

namespace Telerik.WinControls.Themes
{
    using System.Drawing;

    public class AquaTheme : RadThemeComponentBase { public AquaTheme() : base("Aqua", Color.FromArgb(214, 232, 250), Color.FromArgb(178, 212, 245)) { } }
    public class BreezeTheme : RadThemeComponentBase { public BreezeTheme() : base("Breeze", Color.FromArgb(232, 239, 246), Color.FromArgb(204, 221, 236)) { } }
    public class DesertTheme : RadThemeComponentBase { public DesertTheme() : base("Desert", Color.FromArgb(246, 236, 212), Color.FromArgb(226, 206, 168)) { } }
    public class TelerikMetroTheme : RadThemeComponentBase { public TelerikMetroTheme() : base("TelerikMetro", Color.White, Color.FromArgb(229, 229, 229)) { } }
    public class TelerikMetroBlueTheme : RadThemeComponentBase { public TelerikMetroBlueTheme() : base("TelerikMetroBlue", Color.FromArgb(239, 244, 250), Color.FromArgb(160, 205, 238)) { } }
    public class TelerikMetroTouchTheme : RadThemeComponentBase { public TelerikMetroTouchTheme() : base("TelerikMetroTouch", Color.White, Color.FromArgb(221, 221, 221)) { } }
    public class Windows7Theme : RadThemeComponentBase { public Windows7Theme() : base("Windows7", Color.FromArgb(233, 238, 246), Color.FromArgb(221, 231, 243)) { } }
    public class Windows8Theme : RadThemeComponentBase { public Windows8Theme() : base("Windows8", Color.FromArgb(250, 250, 250), Color.FromArgb(238, 238, 238)) { } }
}
