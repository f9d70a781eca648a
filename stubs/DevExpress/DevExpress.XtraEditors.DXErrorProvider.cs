// Stand-in for DevExpress.XtraEditors.DXErrorProvider, written from the project's calls (not the vendor's code).
// Validation rules really validate an editor's value; DXValidationProvider.Validate checks every control that
// has a rule and marks the invalid ones with a System.Windows.Forms.ErrorProvider icon and text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ValidationMode { Default, Auto, Manual }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }

    public abstract partial class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public bool CaseSensitive { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    public partial class ValidationRule : ValidationRuleBase
    {
        public override bool Validate(Control control, object value) { return true; }
    }


    /// <summary>Compares the value with Value1 (and Value2, or every entry of Values) by the ConditionOperator.</summary>
    public partial class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string name, ConditionOperator conditionOperator) { ConditionOperator = conditionOperator; }
        public ConditionValidationRule(string name, ConditionOperator conditionOperator, object value1) : this(name, conditionOperator) { Value1 = value1; }
        public ConditionValidationRule(string name, ConditionOperator conditionOperator, object value1, object value2) : this(name, conditionOperator, value1) { Value2 = value2; }

        public ConditionOperator ConditionOperator { get; set; }
        public ValuesList Values { get; } = new ValuesList();
        public object Value1 { get { return Values.Count > 0 ? Values[0] : null; } set { while (Values.Count < 1) Values.Add(null); Values[0] = value; } }
        public object Value2 { get { return Values.Count > 1 ? Values[1] : null; } set { while (Values.Count < 2) Values.Add(null); Values[1] = value; } }

        public override bool Validate(Control control, object value)
        {
            if (value == DBNull.Value) value = null;
            string text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return text.Trim().Length == 0;
                case ConditionOperator.IsNotBlank: return text.Trim().Length > 0;
                case ConditionOperator.Equals: return AreEqual(value, Value1);
                case ConditionOperator.NotEquals: return Values.Count == 0 ? value != null : Values.All(v => !AreEqual(value, v));
                case ConditionOperator.AnyOf: return Values.Any(v => AreEqual(value, v));
                case ConditionOperator.NotAnyOf: return Values.All(v => !AreEqual(value, v));
                case ConditionOperator.Greater: return value != null && Compare(value, Value1) > 0;
                case ConditionOperator.GreaterOrEqual: return value != null && Compare(value, Value1) >= 0;
                case ConditionOperator.Less: return value != null && Compare(value, Value1) < 0;
                case ConditionOperator.LessOrEqual: return value != null && Compare(value, Value1) <= 0;
                case ConditionOperator.Between: return value != null && Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return value == null || Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(Convert.ToString(Value1), Comparison);
                case ConditionOperator.EndsWith: return text.EndsWith(Convert.ToString(Value1), Comparison);
                case ConditionOperator.Contains: return text.IndexOf(Convert.ToString(Value1), Comparison) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(Convert.ToString(Value1), Comparison) < 0;
                default: return true;
            }
        }

        StringComparison Comparison { get { return CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase; } }

        /// <summary>Equal when the same, or when the rule's value converted to the value's type is equal, or as texts; an empty text is nothing, as null.</summary>
        bool AreEqual(object value, object ruleValue)
        {
            if (ruleValue == DBNull.Value) ruleValue = null;
            if ("".Equals(value)) value = null;
            if (value == null || ruleValue == null) return value == null && (ruleValue == null || Convert.ToString(ruleValue) == "");
            if (Equals(value, ruleValue)) return true;
            var converted = ConvertTo(ruleValue, value.GetType());
            if (converted != null && Equals(value, converted)) return true;
            return string.Compare(Convert.ToString(value, CultureInfo.CurrentCulture), Convert.ToString(ruleValue, CultureInfo.CurrentCulture), !CaseSensitive, CultureInfo.CurrentCulture) == 0;
        }

        static int Compare(object value, object ruleValue)
        {
            var converted = ConvertTo(ruleValue, value.GetType());
            if (converted is IComparable c && value is IComparable) return ((IComparable)value).CompareTo(converted);
            decimal a, b;
            if (decimal.TryParse(Convert.ToString(value), out a) && decimal.TryParse(Convert.ToString(ruleValue), out b)) return a.CompareTo(b);
            return string.Compare(Convert.ToString(value), Convert.ToString(ruleValue), StringComparison.CurrentCulture);
        }

        static object ConvertTo(object v, Type t)
        {
            try
            {
                if (v == null) return null;
                if (t.IsInstanceOfType(v)) return v;
                if (t == typeof(DateTime) && v is string s) { DateTime d; return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? (object)d : null; }
                return Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
            }
            catch (Exception) { return null; }
        }
    }

    public partial class ValuesList : List<object>
    {
        public void AddRange(object[] values) { base.AddRange(values); }
    }


    public partial class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control control, string errorText, ErrorType errorType) { InvalidControl = control; ErrorText = errorText; ErrorType = errorType; }
        public Control InvalidControl { get; private set; }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }
    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);
    public partial class ValidationSucceededEventArgs : EventArgs
    {
        public ValidationSucceededEventArgs(Control control) { ValidControl = control; }
        public Control ValidControl { get; private set; }
    }
    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);

    /// <summary>Holds a rule per control; Validate checks them and marks the invalid controls.</summary>
    public partial class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly HashSet<Control> invalid = new HashSet<Control>();
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public ValidationMode ValidationMode { get; set; }
        public ContainerControl ContainerControl { get; set; }
        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            if (rule == null) { rules.Remove(control); RemoveControlError(control); return; }
            if (!rules.ContainsKey(control)) control.Validating += (s, e) => { if (ValidationMode == ValidationMode.Auto) Validate(control); };
            rules[control] = rule;
        }

        static object ValueOf(Control control) { return control is BaseEdit be ? be.EditValue : control.Text; }

        /// <summary>Checks every control with a rule (visible or not, as the rules say); true when all pass.</summary>
        public bool Validate()
        {
            bool ok = true;
            foreach (var c in rules.Keys.ToList()) ok &= Validate(c);
            return ok;
        }

        public bool Validate(Control control)
        {
            ValidationRuleBase rule;
            if (control == null || !rules.TryGetValue(control, out rule)) return true;
            if (rule.Validate(control, ValueOf(control)))
            {
                RemoveControlError(control);
                ValidationSucceeded?.Invoke(this, new ValidationSucceededEventArgs(control));
                return true;
            }
            var e = new ValidationFailedEventArgs(control, rule.ErrorText, rule.ErrorType);
            ValidationFailed?.Invoke(this, e);
            invalid.Add(control);
            errors.SetError(control, e.ErrorText ?? "");
            if (control is BaseEdit be) be.ErrorText = e.ErrorText;
            return false;
        }

        public IList<Control> GetInvalidControls() { return invalid.ToList(); }
        public void RemoveControlError(Control control)
        {
            if (control == null) return;
            invalid.Remove(control);
            errors.SetError(control, "");
            if (control is BaseEdit be) be.ErrorText = null;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Error icons beside controls (a System.Windows.Forms.ErrorProvider).</summary>
    public partial class DXErrorProvider : Component
    {
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get; set; }
        public void SetError(Control control, string errorText) { errors.SetError(control, errorText ?? ""); }
        public void SetError(Control control, string errorText, ErrorType errorType) { SetError(control, errorText); }
        public string GetError(Control control) { return errors.GetError(control); }
    }
}
