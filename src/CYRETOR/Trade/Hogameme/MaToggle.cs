/*
 * Bindable settings row holding a period, display label, line colour, enabled flag and a
 * custom-slot flag.
 */
using DevExpress.Mvvm;

namespace CYRETOR.Trade.Hogameme
{
    public class MaToggle : BindableBase
    {
        /// <summary>
        /// Setting Period also raises a change notice for Label without changing Label, so bound
        /// views re-read it.
        /// </summary>
        public int Period { get => GetValue<int>(); set { SetValue(value); RaisePropertyChanged("Label"); } }
        public string Label { get => GetValue<string>() ?? ""; set => SetValue(value); }
        public int LineColor { get; set; }
        public bool Enabled { get => GetValue<bool>(); set => SetValue(value); }

        public bool IsCustomSlot { get; set; }
    }
}
