using System;
using Sunny.UI;

namespace Obsalin;

public partial class FrmTelviTraSetting : UIEditForm
{
    private AppSession Session;

    private bool SdhInit;

    private System.ComponentModel.IContainer components;

    private UITabControl Tab1;

    private System.Windows.Forms.TabPage TabOptions;

    private System.Windows.Forms.TabPage TabFilters;

    private UITextBox FilterUrls;

    private UILabel LblFilterUrls;

    private UILabel LblSecond1;

    private UITextBox IntervalListMin;

    private UILabel LblIntervalList;

    private UILabel uiLabel11;

    private UITextBox IntervalListMax;

    private UILabel uiLabel7;

    private UITextBox IntervalNextPageMax;

    private UILabel LblSecond2;

    private UITextBox IntervalNextPageMin;

    private UILabel LblIntervalNextPage;

    private UILabel uiLabel1;

    private UITextBox IntervalDetailMax;

    private UILabel LblSecond3;

    private UITextBox IntervalDetailMin;

    private UILabel LblIntervalDetail;

    private UISymbolButton BtnReset;

    private UITextBox Password;

    private UILabel LblPassword;

    private UITextBox Username;

    private UILabel LblUsername;

    private UILabel LblLogin;

    private UILabel LblInterval;

    private UILabel LblOptions;

    private UICheckBox IsSaveOnlyHasPhone;

    private UILabel FilterPhoneInitialInfo;

    private UITextBox FilterPhoneInitial;

    private UILabel LblPhoneFormat;

    private UILabel LblFilterPhoneInitial;

    private UIComboBox PhoneFormat;

    public FrmTelviTraSetting(AppSession session)
    {
        SdhInit = false;
        components = null;
        InitializeComponent();
        Session = session;
        TabOptions.BackColor = BackColor;
        TabFilters.BackColor = BackColor;
        App.TranslateForms.Add(this);
        TranslateForm();
    }

    private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
    {
        Session.Config.PhoneFormat = PhoneFormat.Text;
        if (SdhInit)
        {
            SetFilterPhoneInitial();
        }
    }

    private void FrmTelviTraSetting_Load(object sender, EventArgs e)
    {
        SetCfg(Session.Config);
        SdhInit = true;
        SetFilterPhoneInitial();
    }

    private void BtnReset_Click(object sender, EventArgs e)
    {
        AppSettings appSettings = new AppSettings();
        SetCfg(appSettings);
    }

    private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
    {
        Session.Config.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
    }

    private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
    {
        if (SdhInit)
        {
            SetFilterPhoneInitial();
        }
    }

    public void SetCfg(AppSettings cfg)
    {
        Username.Text = cfg.Username;
        Password.Text = "";
        FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
        PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
        if (!string.IsNullOrEmpty(cfg.Password))
        {
            Password.Text = cfg.Password.DecryptRSA(Module1.SERT("벸벶벲벶벰벲벸벱벶벲벰벹", 554658517));
        }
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
        ConfigText current = BaseConfig<ConfigText>.Current;
        Text = current.Options;
        TabOptions.Text = current.Options;
        TabFilters.Text = current.Filters;
        LblLogin.Text = current.Login;
        LblUsername.Text = current.Username;
        LblPassword.Text = current.Password;
        LblOptions.Text = current.Options;
        IsSaveOnlyHasPhone.Text = current.IsSaveOnlyHasPhone;
        LblInterval.Text = current.Interval;
        LblIntervalList.Text = current.GetList;
        LblIntervalNextPage.Text = current.NextPage;
        LblIntervalDetail.Text = current.GetDetail;
        LblSecond1.Text = current.Seconds;
        LblSecond2.Text = current.Seconds;
        LblSecond3.Text = current.Seconds;
        LblFilterUrls.Text = current.FilterBlockedUrls;
        BtnReset.Text = current.ResetDefault;
    }

    public void SetFilterPhoneInitial()
    {
        string info = Module1.SERT("", 777558022);
        try
        {
            FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("鰩", 946707466), "");
            Session.Config.FilterPhoneInitial = FilterPhoneInitial.Text;
            if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
            {
                string s = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("檆", 1027631786), Module1.SERT("훴", 491771609));
                if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    string[] array = FilterPhoneInitial.Text.Split(Module1.SERT("觘", 419858911), StringSplitOptions.None);
                    System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                    foreach (string v in array)
                    {
                        list.Add(s + v + Module1.SERT("\uE4C9\uE4C9", 32367789));
                    }
                    info = string.Join(Module1.SERT("ᔪᔦ", 1948128514), list);
                }
            }
        }
        catch (Exception ex)
        {
            App.Debug(Module1.SERT("", 1148973293) + ex.Message, Module1.SERT("巇巰巰巭巰", 1454333310));
        }
        FilterPhoneInitialInfo.Text = info + Module1.SERT("吨否", 1790137346) + BaseConfig<ConfigText>.Current.PhoneInitial;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
