// Stand-in for DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.Utils.Svg and DevExpress.Utils.Behaviors (DevExpress WinForms suite):
// look settings kept as plain values; they change nothing else.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public UserLookAndFeel(object owner) { Owner = owner; }
        public object Owner { get; }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "";
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Skins
{
    /// <summary>Skin registry (named only by using directives).</summary>
    public static class SkinManager { }
}

namespace DevExpress.Utils
{
    /// <summary>Rich tooltip; kept as its text.</summary>
    public class SuperToolTip
    {
        public System.Collections.Generic.List<string> Items { get; } = new System.Collections.Generic.List<string>();
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>Vector image; a plain holder.</summary>
    [Serializable]
    public class SvgImage
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
