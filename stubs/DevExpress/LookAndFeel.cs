// Stand-in for DevExpress WinForms (DevExpress.LookAndFeel). Not the vendor's code: written from the project's callers.
// Skins are not drawn here: a look-and-feel keeps its settings and tells listeners when they change; the grids take
// their default colours (SkinColors) from the application's skin, light or dark.
using System;
using System.ComponentModel;
using System.Drawing;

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

    /// <summary>The colours a grid uses where its appearances set none: those of the application's skin
    /// (UserLookAndFeel.Default), light, or dark for a dark skin such as "Visual Studio 2013 Dark".</summary>
    internal sealed class SkinColors
    {
        public Color Window, WindowText, Header, HeaderText, Line, HeaderLine, SelectedRow, FocusedRow, FocusedCell, HideSelectionRow;

        static readonly SkinColors light = new SkinColors
        {
            Window = SystemColors.Window, WindowText = SystemColors.WindowText, Header = Color.FromArgb(242, 242, 242), HeaderText = Color.Black,
            Line = Color.FromArgb(221, 221, 221), HeaderLine = Color.FromArgb(200, 200, 200), SelectedRow = Color.FromArgb(218, 232, 252),
            FocusedRow = Color.FromArgb(201, 222, 245), FocusedCell = Color.FromArgb(182, 208, 240), HideSelectionRow = Color.FromArgb(228, 228, 228)
        };
        static readonly SkinColors dark = new SkinColors
        {
            Window = Color.FromArgb(45, 45, 48), WindowText = Color.FromArgb(241, 241, 241), Header = Color.FromArgb(63, 63, 70), HeaderText = Color.FromArgb(241, 241, 241),
            Line = Color.FromArgb(63, 63, 70), HeaderLine = Color.FromArgb(85, 85, 92), SelectedRow = Color.FromArgb(51, 51, 55),
            FocusedRow = Color.FromArgb(62, 62, 66), FocusedCell = Color.FromArgb(38, 79, 120), HideSelectionRow = Color.FromArgb(51, 51, 55)
        };

        public static SkinColors Current =>
            UserLookAndFeel.Default.SkinName?.IndexOf("Dark", StringComparison.OrdinalIgnoreCase) >= 0 ? dark : light;
    }
}
