/*
 * A settings dialog that copies the session's AppSettings into its controls, lets the user edit
 * them, and writes the values back to Session.Config. Phone format, the save-only-with-phone flag
 * and the phone-initial filter go into Session.Config as soon as their controls change. Username,
 * password, the six interval bounds and the URL filter go in only when CheckData accepts the form.
 * SdhInit stays false until Load has filled the controls, so the change events raised by that
 * first fill skip rebuilding the phone-initial preview, which Load then builds once itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static Module1;
namespace Obsalin
{
    public partial class FrmTelviTraSetting : Sunny.UI.UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Becomes true after the first SetCfg in Load and is never reset, so every later
        /// PhoneFormat or FilterPhoneInitial change rebuilds the preview.
        /// </summary>
        private bool SdhInit = false;
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel LblDash1;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel LblDash2;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel LblDash3;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;
        public FrmTelviTraSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // The tab pages take the form's background colour.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            // Besides the form joining App.TranslateForms, TranslateForm runs here once, so the
            // labels carry their texts before the form is first shown.
            App.TranslateForms.Add(this);
            TranslateForm();
        }
       

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This writes straight into the session config, and nothing in this form restores the
            // old value if the dialog is not confirmed.
            Session.Config.PhoneFormat = this.PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmTelviTraSetting_Load(object sender, EventArgs e)
        {
            // SetCfg runs while SdhInit is false, so the change handlers it triggers store their
            // values but build no preview, and the call below builds it once.
            SetCfg(Session.Config);
            SdhInit = true;

            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // The controls are filled from a fresh AppSettings. Phone format, the checkbox and the
            // initials reach Session.Config through their change handlers, while the other fields
            // wait for CheckData.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

    

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if(SdhInit) SetFilterPhoneInitial();
        }
       
        // OK: stores the fields that are not stored as they change; stays open on an interval that is no number.
        protected override bool CheckData()
        {
            // The order of this array fixes which index of values feeds which config field below.
            var boxes = new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax };
            var values = new int[boxes.Length];
            // All stops at the first failed parse. For "5" then "x", the second box fails, false
            // is returned and the config is left untouched.
            if (!boxes.Select((box, i) => int.TryParse(box.Text, out values[i])).All(ok => ok)) return false;
            var cfg = Session.Config;
            cfg.Username = Username.Text;
            // An empty password is stored as an empty string, and any other is encrypted with the
            // same key that SetCfg uses to decrypt it.
            cfg.Password = string.IsNullOrEmpty(Password.Text) ? "" : Password.Text.EncryptRSA("31784".SERT(1289149564));
            cfg.IntervalListMin = values[0];
            cfg.IntervalListMax = values[1];
            cfg.IntervalNextPageMin = values[2];
            cfg.IntervalNextPageMax = values[3];
            cfg.IntervalDetailMin = values[4];
            cfg.IntervalDetailMax = values[5];
            cfg.FilterUrls = FilterUrls.Text;
            return true;
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = string.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA("31784".SERT(1289149564));

            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;

            // FindStringExact returns -1 when no item matches exactly, leaving nothing selected.
            // If this changes the index, PhoneFormat_SelectedIndexChanged stores the combo's
            // current Text back into the config.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            
            FilterUrls.Text = cfg.FilterUrls;

        }
        public void TranslateForm()
        {
            var ct = Sunny.UI.BaseConfig<ConfigText>.Current;
            this.Text = ct.Options;
            TabOptions.Text = ct.Options;
            TabFilters.Text = ct.Filters;

            LblLogin.Text = ct.Login;
            LblUsername.Text = ct.Username;
            LblPassword.Text = ct.Password;
            LblOptions.Text = ct.Options;

            IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            
            LblInterval.Text = ct.Interval;
            LblIntervalList.Text = ct.GetList;
            LblIntervalNextPage.Text = ct.NextPage;
            LblIntervalDetail.Text = ct.GetDetail;

            LblSecond1.Text = ct.Seconds;
            LblSecond2.Text =ct.Seconds;
            LblSecond3.Text = ct.Seconds;

            LblFilterUrls.Text = ct.FilterBlockedUrls;

            BtnReset.Text = ct.ResetDefault;

        }


        public void SetFilterPhoneInitial()
        {

            // This starting value stays the preview text when no pattern is built or an exception
            // is thrown.
            var text = "".SERT(1002453521);
            try
            {
                // Assigning Text can raise TextChanged and re-enter this method once SdhInit is
                // true. The re-entered pass finds nothing left to strip.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("씲".SERT(2118305045), "");
                Session.Config.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is the part of the chosen phone format between two markers, found
                    // by StringHelper.GetBetween.
                    string prefix = StringHelper.GetBetween(PhoneFormat.Text, "䲬".SERT(1392725124), "썢".SERT(782222155));

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // StringSplitOptions.None keeps empty pieces, so two separators in a row
                        // yield a pattern with an empty initial. With two initials, two patterns
                        // are built, each prefix + initial + suffix.
                        string[] initials = FilterPhoneInitial.Text.Split(new[] { "僗".SERT(558256364) }, StringSplitOptions.None);
                        var patterns = new List<string>();
                        foreach (string initial in initials)
                        {
                            patterns.Add(prefix + initial + "㣙㣙".SERT(1494104225));
                        }
                        text = string.Join("〭〡".SERT(1537945601), patterns);

                    }
                }


            }
            catch (Exception ex)
            {

                // The exception is only logged, and the preview below is still set from whatever
                // text holds.
                App.Debug("".SERT(1133171673) + ex.Message, "".SERT(1815389832));
            }

            // The preview label shows the built patterns, a fixed separator and the translated
            // PhoneInitial text.
            FilterPhoneInitialInfo.Text = text + "뚞뚐".SERT(731231920) + 
                Sunny.UI.BaseConfig<ConfigText>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only when the designer
            // created it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
