using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Logic.Utils;

namespace Logic.Models.Extensions.Validations
{
    /// <summary>
    /// Field validation for model objects: subclasses register one ModelValidator per field,
    /// and IDataErrorInfo reports the Polish messages. Nothing here is written to XML.
    /// </summary>
    public abstract class DataErrorInfoBaseNotifier : IDataErrorInfo
    {
        private readonly Dictionary<string, KeyValuePair<ModelValidator, object>> validators =
            new Dictionary<string, KeyValuePair<ModelValidator, object>>();

        /// <summary>
        /// The messages of every field that breaks its rule, one a line; empty when all fit.
        /// </summary>
        [XmlIgnore]
        public string Error
        {
            get
            {
                this.InitiatePropertyValidatorDictionary();
                return string.Join(Environment.NewLine, this.validators.Keys.Select(this.Validate).Where(m => m != null));
            }
        }

        /// <summary>
        /// The message for the field, or an empty string when it fits or has no rule.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                this.InitiatePropertyValidatorDictionary();
                return this.Validate(columnName) ?? string.Empty;
            }
        }

        /// <summary>
        /// Registers the rules with the current field values; called before every check.
        /// </summary>
        protected abstract void InitiatePropertyValidatorDictionary();

        /// <summary>
        /// Raises the subclass's PropertyChanged.
        /// </summary>
        protected abstract void CallPropertyChanged(string propertyName);

        /// <summary>
        /// Sets the rule and the value to check for a field, replacing any earlier one.
        /// </summary>
        protected void AddOrReplaceModelValidator<T>(string fieldName, T value, ModelValidator validator)
        {
            this.validators[fieldName] = new KeyValuePair<ModelValidator, object>(validator, value);
        }

        /// <summary>
        /// The name of the property read by the expression, e.g. () => this.Prop gives "Prop".
        /// </summary>
        protected string GetNameOf<T>(Expression<Func<T>> property)
        {
            Expression body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            return ((MemberExpression)body).Member.Name;
        }

        private string Validate(string fieldName)
        {
            return this.validators.TryGetValue(fieldName, out KeyValuePair<ModelValidator, object> rule)
                ? rule.Key.Validate(rule.Value)
                : null;
        }
    }
}
