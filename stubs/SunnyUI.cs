// Stand-in for the Sunny.UI control library (its package is not served here): each control is the
// matching Windows Forms control, UIEditForm a dialog with OK and Cancel, BaseConfig<T> one shared T.
using System.Windows.Forms;

namespace Sunny.UI
{
    public static class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }

    public class UILabel : Label { }
    public class UITextBox : TextBox { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }
    public class UITabControl : TabControl { }
    public class UIIntegerUpDown : NumericUpDown { }
    public class UIProcessBar : ProgressBar { }

    public class UIEditForm : Form
    {
        public readonly Button btnOK = new Button { Text = "OK", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        public readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        public bool IsOK { get; private set; }

        public UIEditForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            btnOK.Click += (s, e) =>
            {
                if (!CheckData()) return;
                IsOK = true;
                DialogResult = DialogResult.OK;
            };
        }

        // Called by OK: a dialog stores its fields here and returns false to stay open.
        protected virtual bool CheckData() => true;

        protected override void OnLoad(System.EventArgs e)
        {
            btnCancel.Location = new System.Drawing.Point(ClientSize.Width - 90, ClientSize.Height - 35);
            btnOK.Location = new System.Drawing.Point(ClientSize.Width - 180, ClientSize.Height - 35);
            base.OnLoad(e);
        }
    }
}
