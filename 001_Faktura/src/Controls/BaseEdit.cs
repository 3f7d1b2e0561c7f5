using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Faktura.Controls
{
    /// <summary>
    /// Podstawa kontrolek edycji encji (EditFirma, EditKontrahent...), z walidatorem pól.
    /// </summary>
    public class BaseEdit : XtraUserControl
    {
        private BindValidator validator;

        /// <summary>
        /// Wiąże edytory z regułami (atrybutami DataAnnotations) właściwości encji.
        /// </summary>
        protected BindValidator Validator
        {
            get { return validator; }
        }

        public BaseEdit()
        {
            validator = new BindValidator(this);
        }
    }

    /// <summary>
    /// Sprawdza wartość edytora regułami właściwości encji przy jego walidacji (Validating):
    /// błędna wartość pokazuje błąd i zatrzymuje fokus (o ile AutoValidate kontenera nie pozwala go
    /// zmienić), a ValidateChildren zwraca false.
    /// </summary>
    public class BindValidator
    {
        private readonly ContainerControl container;
        private readonly ErrorProvider errorProvider;
        private readonly Dictionary<Control, Action> binded = new Dictionary<Control, Action>();

        public BindValidator(ContainerControl container)
        {
            this.container = container;
            errorProvider = new ErrorProvider(container);
        }

        public void Bind(Control editor, Type entityType, string propertyName)
        {
            PropertyInfo property = entityType.GetProperty(propertyName);
            if (property == null)
                throw new ArgumentException(entityType.Name + " nie ma właściwości " + propertyName, "propertyName");
            ValidationContext context = new ValidationContext(Activator.CreateInstance(entityType), null, null);
            context.MemberName = propertyName;
            context.DisplayName = propertyName;
            IEnumerable<ValidationAttribute> rules = property.GetCustomAttributes<ValidationAttribute>(true);

            if (binded.ContainsKey(editor))
                binded[editor]();
            // Leave comes before Validating only when the focus moves away, not in ValidateChildren.
            bool leaving = false;
            EventHandler leave = (sender, e) => leaving = true;
            EventHandler enter = (sender, e) => leaving = false;
            CancelEventHandler validating = (sender, e) =>
            {
                // The text is checked for every editor, so a LookUpEdit is checked by the name it shows.
                object value = string.IsNullOrEmpty(editor.Text) ? null : editor.Text;
                string error = null;
                foreach (ValidationAttribute rule in rules)
                {
                    ValidationResult result = rule.GetValidationResult(value, context);
                    if (result != null)
                    {
                        error = result.ErrorMessage;
                        break;
                    }
                }
                errorProvider.SetError(editor, error ?? "");
                // A container with AutoValidate EnableAllowFocusChange lets the focus go on (Mono would
                // keep it); ValidateChildren fails either way.
                e.Cancel = error != null && !(leaving && container.AutoValidate == AutoValidate.EnableAllowFocusChange);
                leaving = false;
            };
            editor.Leave += leave;
            editor.Enter += enter;
            editor.Validating += validating;
            binded[editor] = () =>
            {
                editor.Leave -= leave;
                editor.Enter -= enter;
                editor.Validating -= validating;
                errorProvider.SetError(editor, "");
            };
            // Left of the editor, between it and its label: wide editors reach the edge of their group.
            errorProvider.SetIconAlignment(editor, ErrorIconAlignment.MiddleLeft);
        }

        public void ClearBinded()
        {
            foreach (Action unbind in binded.Values)
                unbind();
            binded.Clear();
        }
    }
}
