// Stand-in for DevExpress.XtraEditors.DXErrorProvider: validation rules on editors. Validate()
// checks every rule, marks each refused editor with an error icon and its text, and answers
// whether all passed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }
        public override bool Validate(Control control, object value)
        {
            bool blank = value == null || value == DBNull.Value || value.ToString().Trim() == "";
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !blank;
                case ConditionOperator.IsBlank: return blank;
                // Every operator but IsBlank and IsNotBlank passes any value, unlike DevExpress,
                // which compares the value with the rule's Value1 and Value2.
                default: return true;
            }
        }
    }

    public enum CompareControlOperator { None, Equals }

    /// <summary>Accepts an editor's value only when it equals the value of another control.</summary>
    public class CompareAgainstControlValidationRule : ValidationRuleBase
    {
        public CompareControlOperator CompareControlOperator { get; set; }
        public Control Control { get; set; }
        public override bool Validate(Control control, object value)
        {
            return CompareControlOperator != CompareControlOperator.Equals || Convert.ToString(value) == Convert.ToString(DXValidationProvider.ValueOf(Control));
        }
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly ErrorProvider marks = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (rule == null) rules.Remove(control); else rules[control] = rule;
        }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment)
        {
            marks.SetIconAlignment(control, alignment);
        }
        /// <summary>The controls refused by the last Validate.</summary>
        public IList<Control> GetInvalidControls()
        {
            var list = new List<Control>();
            foreach (var pair in rules)
                if (marks.GetError(pair.Key) != "") list.Add(pair.Key);
            return list;
        }
        public bool Validate()
        {
            bool valid = true;
            Control first = null;
            foreach (var pair in rules)
            {
                if (pair.Value.Validate(pair.Key, ValueOf(pair.Key)))
                {
                    marks.SetError(pair.Key, "");
                }
                else
                {
                    // ErrorType is never read, so every refused editor gets the same ErrorProvider
                    // icon, whereas DevExpress picks the icon by ErrorType.
                    marks.SetError(pair.Key, pair.Value.ErrorText ?? "Invalid value");
                    if (first == null) first = pair.Key;
                    valid = false;
                }
            }
            if (first is BaseEdit) ((BaseEdit)first).Focus(); else if (first != null) first.Focus();
            return valid;
        }
        /// <summary>An editor's EditValue, another control's Text.</summary>
        internal static object ValueOf(Control control)
        {
            var edit = control as BaseEdit;
            return edit != null ? edit.EditValue : control.Text;
        }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing)
        {
            if (disposing) marks.Dispose();
            base.Dispose(disposing);
        }
    }
}
