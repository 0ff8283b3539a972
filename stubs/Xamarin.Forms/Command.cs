// Plain stand-in for the NuGet package Xamarin.Forms, which is not served here.
using System;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public class Command : ICommand
    {
        readonly Action<object> execute;
        readonly Func<object, bool> canExecute;

        public Command(Action execute) : this(_ => execute(), _ => true) { }

        public Command(Action execute, Func<bool> canExecute) : this(_ => execute(), _ => canExecute()) { }

        /// <summary>
        /// This stub does not check execute for null, unlike Xamarin.Forms, which throws
        /// ArgumentNullException.
        /// </summary>
        protected Command(Action<object> execute, Func<object, bool> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => canExecute(parameter);

        public void Execute(object parameter) => execute(parameter);

        public void ChangeCanExecute() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public class Command<T> : Command
    {
        public Command(Action<T> execute) : base(o => execute((T)o), _ => true) { }

        public Command(Action<T> execute, Func<T, bool> canExecute) : base(o => execute((T)o), o => canExecute((T)o)) { }
    }
}
