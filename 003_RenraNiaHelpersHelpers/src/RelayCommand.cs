/*
 * Wraps a delegate as an ICommand for bound controls. Execute forwards the parameter to the stored
 * action, and CanExecute consults an optional predicate.
 */
using System;
using System.Windows.Input;

namespace RenraNia.Helpers.Helpers
{
    public class RelayCommand : ICommand
    {
        private readonly Action<Object> _execute;
        private readonly Predicate<Object> _canExecute;

        public RelayCommand(Action<Object> aExecute) : this(aExecute, null) { }

        private RelayCommand(Action<Object> aExecute, Predicate<Object> aCanExecute)
        {
            // A null action is rejected here, so Execute never calls through a null delegate.
            this._execute = aExecute ?? throw new ArgumentNullException(nameof(aExecute));
            this._canExecute = aCanExecute;
        }

        /// <summary>
        /// When no predicate is stored, the command always reports itself as executable.
        /// </summary>
        public Boolean CanExecute(Object aParameter) { return _canExecute == null || _canExecute(aParameter); }

        public event EventHandler CanExecuteChanged;
        public void Execute(Object aParameter) { _execute(aParameter); }
    }
}
