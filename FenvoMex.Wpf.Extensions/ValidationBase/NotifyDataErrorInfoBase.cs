using FenvoMex.Wpf.Extensions.Base;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace FenvoMex.Wpf.Extensions.ValidationBase
{

    /// <summary>
    /// Base class providing INotifyDataErrorInfo implementation
    /// </summary>
    public class NotifyDataErrorInfoBase : BindableBase, INotifyDataErrorInfo
    {
        /// <summary>
        /// HasErrors counts keys, not messages, so a field with no messages should have its entry
        /// removed.
        /// </summary>
        protected readonly Dictionary<string, List<string>> Errors;

        protected NotifyDataErrorInfoBase()
        {
            Errors = [];
        }

        /// <summary>
        /// Gets a value indicating whether the entity has validation errors
        /// </summary>
        public bool HasErrors => Errors.Any();

        /// <summary>
        /// Event raised when the validation errors have changed
        /// </summary>
        public event System.EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Gets the validation errors for a specified property or for the entire entity
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            // A null name or a field with no entry yields an empty sequence rather than throwing.
            if (propertyName is null || !Errors.ContainsKey(propertyName))
                return Enumerable.Empty<string>();

            return Errors[propertyName];
        }

        /// <summary>
        /// Called when errors change to invoke the ErrorsChanged event
        /// </summary>
        protected virtual void OnErrorsChanged(string propertyName)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Clears all validation errors
        /// </summary>
        protected void ClearErrors()
        {
            // Keys are copied first because removing entries while enumerating the dictionary's
            // key collection would throw. Each removal raises ErrorsChanged, so bound controls
            // clear that field's messages.
            foreach (var key in Errors.Keys.ToList())
            {
                Errors.Remove(key);
                // Raised after removal, so a handler calling GetErrors for this key gets an empty
                // sequence.
                OnErrorsChanged(key);
            }
        }
    }
}
