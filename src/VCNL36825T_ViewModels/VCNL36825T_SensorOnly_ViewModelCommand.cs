using System;
using System.Windows.Input;

namespace VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels
{
    /// <summary>
    /// Command bound to a button: always executable, it runs the action it was built with.
    /// </summary>
    public class VCNL36825T_SensorOnly_ViewModelCommand : ICommand
    {
        private readonly Action<object> _executeAction;

        public VCNL36825T_SensorOnly_ViewModelCommand(Action<object> executeAction)
        {
            _executeAction = executeAction;
        }

        // Never raised: every command stays executable.
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _executeAction(parameter);
        }
    }
}
