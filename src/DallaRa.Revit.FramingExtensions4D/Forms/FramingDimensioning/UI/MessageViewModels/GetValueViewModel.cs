/*
 * Holds one editable string for a small dialog and enables OK only when the text differs from its
 * starting value, is not among the reserved values, and passes a file-name check. Each change to
 * Value raises PropertyChanged, and the handler attached in the constructor turns that into a
 * requery of OkCommand so bound buttons update. OK closes the view with a true result through the
 * base class's CloseView.
 */
using System.ComponentModel;
using System.Linq;
using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using DallaRa.Revit.Extentions.Utilities;
using DallaRa.Wpf.Extensions.Base;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    /// <summary>
    /// GetValueViewModel
    /// </summary>
    public class GetValueViewModel : ViewModelBaseForDetails
    {
        #region .ctor

        /// <summary>
        /// GetValueViewModel
        /// </summary>
        public GetValueViewModel() : this(string.Empty)
        {  
        }

        /// <summary>
        /// Sets the reserved values.
        /// </summary>
        public void SetReservedValues(string[] reservedValues)
        {
            // The array is kept as given, and null turns the reserved check off. The command is
            // not requeried here, so the OK state reflects the new list only after the next change
            // to Value.
            _reservedValues = reservedValues;
        }

        /// <summary>
        /// GetValueViewModel
        /// </summary>
        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;
            // This assignment raises PropertyChanged before any handler is attached and before
            // OkCommand exists, so it triggers no requery.
            Value = _initialValue;

            // Commands are created before handlers because the handler dereferences OkCommand.
            InitializeCommands();
            InitializeHandlers();
        }
        #endregion

        #region private
        private string _initialValue;
        private string _value;
        private string[] _reservedValues;
        #endregion

        #region public
        /// <summary>
        /// Gets or sets the Value.
        /// </summary>
        public string Value
        {
            get => _value;
            set
            {
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        #region Commands

        /// <summary>
        /// Gets the OkCommand
        /// </summary>
        public RelayCommand OkCommand { get; private set; }

        #endregion
        #endregion

        #region Command Handlers
        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        private bool CanExecuteOkCommand(object parameter)
        {
            // Array Contains uses default string equality, which is case-sensitive: with reserved
            // {"A"}, the value "A" is refused but "a" passes this check.
            if (_reservedValues != null && _reservedValues.Contains(_value))
                return false;

            // With initial value "Plan", typing "Plan" back keeps OK disabled, while "Plan2"
            // enables it if FileNameUtils accepts the name.
            return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, false);
        }
        #endregion

        #region private
        private void InitializeCommands()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }

        private void InitializeHandlers()
        {
			// The window listens to its own PropertyChanged, so a change to Value from a binding
			// or from code requeries OkCommand.
			PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
			{
				if (e.PropertyName == nameof(Value))
				{
					OkCommand.OnCanExecuteChanged();
				}
			};
        }

        #endregion
    }
}
