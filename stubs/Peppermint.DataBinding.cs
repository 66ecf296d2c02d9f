// Small replacement for Peppermint DataBinding (outside code, not served by a registry): only the members that the
// game's scripts call. Bindable objects raise PropertyChanged and lists raise their changes, as a view's bindings need.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Peppermint.DataBinding
{
    internal static class Bindable
    {
        /// <summary>
        /// Sets the field and raises PropertyChanged when the value changes.
        /// </summary>
        public static bool SetProperty<T>(object sender, PropertyChangedEventHandler propertyChanged, ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            propertyChanged?.Invoke(sender, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }

    public abstract class BindableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            return Bindable.SetProperty(this, PropertyChanged, ref field, value, propertyName);
        }
    }

    /// <summary>
    /// The MonoBehaviour twin of BindableObject.
    /// </summary>
    public abstract class BindableMonoBehaviour : MonoBehaviour, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            return Bindable.SetProperty(this, PropertyChanged, ref field, value, propertyName);
        }
    }

    public class ObservableList<T> : ObservableCollection<T>
    {
    }

    public interface ICommand
    {
        bool CanExecute();
        void Execute();
    }

    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public DelegateCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute()
        {
            return _canExecute == null || _canExecute();
        }

        public void Execute()
        {
            if (CanExecute())
                _execute();
        }
    }

    /// <summary>
    /// Gives the view on its GameObject the object it binds to.
    /// </summary>
    public class DataContext : MonoBehaviour
    {
        public object Source { get; set; }
    }
}
