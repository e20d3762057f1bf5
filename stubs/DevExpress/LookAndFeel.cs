// Stand-in for DevExpress WinForms (DevExpress.LookAndFeel). Not the vendor's code: written from the project's callers.
// Skins are not drawn here: a look-and-feel only keeps its settings and tells listeners when they change.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Skin/style settings of a control, a form or the whole application.</summary>
    public class UserLookAndFeel
    {
        private static UserLookAndFeel _default;
        private string _skinName = "DevExpress Style";
        private LookAndFeelStyle _style = LookAndFeelStyle.Skin;
        private bool _useDefault = true;

        /// <summary>The application-wide look-and-feel (what DefaultLookAndFeel edits).</summary>
        public static UserLookAndFeel Default => _default ?? (_default = new UserLookAndFeel());

        public UserLookAndFeel() { }
        /// <summary>The look-and-feel of <paramref name="owner"/> (a control or repository item).</summary>
        public UserLookAndFeel(object owner) { Owner = owner; }

        public object Owner { get; }

        public event EventHandler StyleChanged;

        public string SkinName
        {
            get => _useDefault && !ReferenceEquals(this, _default) ? Default.SkinName : _skinName;
            set { _skinName = value; OnChanged(); }
        }

        public LookAndFeelStyle Style
        {
            get => _useDefault && !ReferenceEquals(this, _default) ? Default.Style : _style;
            set { _style = value; OnChanged(); }
        }

        /// <summary>True: follow the application-wide settings; false: use this object's own.</summary>
        public bool UseDefaultLookAndFeel
        {
            get => _useDefault;
            set { _useDefault = value; OnChanged(); }
        }

        public void SetSkinStyle(string skinName) { _skinName = skinName; _style = LookAndFeelStyle.Skin; _useDefault = false; OnChanged(); }

        private void OnChanged() => StyleChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Designer component giving access to the application-wide look-and-feel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) : this() { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
