// Stand-in for DevExpress.Mvvm (BindableBase, DelegateCommand). Not the vendor's code: written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace DevExpress.Mvvm
{
    /// <summary>Base of view models: property values kept by name, PropertyChanged raised when one changes.</summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The stored value of the calling property (default(T) until set).</summary>
        protected T GetValue<T>([CallerMemberName] string propertyName = null)
        {
            if (propertyName == null) throw new ArgumentNullException(nameof(propertyName));
            lock (_values)
                return _values.TryGetValue(propertyName, out var v) && v is T t ? t : default(T);
        }

        /// <summary>Stores the value; raises PropertyChanged and returns true only when it differs from the old one.</summary>
        protected bool SetValue<T>(T value, [CallerMemberName] string propertyName = null)
        {
            if (propertyName == null) throw new ArgumentNullException(nameof(propertyName));
            lock (_values)
            {
                var old = _values.TryGetValue(propertyName, out var v) && v is T t ? t : default(T);
                if (EqualityComparer<T>.Default.Equals(old, value)) return false;
                _values[propertyName] = value;
            }
            RaisePropertyChanged(propertyName);
            return true;
        }

        /// <summary>Stores into a backing field; raises PropertyChanged and returns true when it changed.</summary>
        protected bool SetValue<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertiesChanged(params string[] propertyNames)
        {
            if (propertyNames == null || propertyNames.Length == 0) { RaisePropertyChanged(string.Empty); return; }
            foreach (var n in propertyNames) RaisePropertyChanged(n);
        }
    }

    /// <summary>An ICommand that runs an action, optionally guarded by a can-execute function.</summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public DelegateCommand(Action execute) : this(execute, null) { }
        public DelegateCommand(Action execute, Func<bool> canExecute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        /// <summary>
        /// CanExecuteChanged fires here only when RaiseCanExecuteChanged is called, whereas the WPF
        /// DevExpress DelegateCommand by default also forwards CommandManager.RequerySuggested, so
        /// bound controls re-query it without an explicit call.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public bool CanExecute() => _canExecute == null || _canExecute();
        public void Execute() { if (CanExecute()) _execute(); }
        bool ICommand.CanExecute(object parameter) => CanExecute();
        void ICommand.Execute(object parameter) => Execute();
        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>An ICommand with a typed parameter.</summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public DelegateCommand(Action<T> execute) : this(execute, null) { }
        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        /// <summary>
        /// As in the non-generic stub, CanExecuteChanged is raised only by RaiseCanExecuteChanged,
        /// with none of the CommandManager requery hookup that the WPF DevExpress
        /// DelegateCommand&lt;T&gt; uses by default.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(T parameter) => _canExecute == null || _canExecute(parameter);
        public void Execute(T parameter) { if (CanExecute(parameter)) _execute(parameter); }
        bool ICommand.CanExecute(object parameter) => CanExecute(Convert(parameter));
        void ICommand.Execute(object parameter) => Execute(Convert(parameter));
        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        private static T Convert(object p)
        {
            if (p == null) return default(T);
            if (p is T t) return t;
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)System.Convert.ChangeType(p, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
