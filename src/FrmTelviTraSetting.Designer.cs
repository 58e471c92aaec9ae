using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmTelviTraSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblLogin = new Sunny.UI.UILabel();
            this.LblUsername = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Password = new Sunny.UI.UITextBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblInterval = new Sunny.UI.UILabel();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.LblDash1 = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.LblDash2 = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.LblDash3 = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.SuspendLayout();
            // LblLogin
            this.LblLogin.Location = new System.Drawing.Point(15, 12);
            this.LblLogin.Size = new System.Drawing.Size(200, 23);
            // LblUsername
            this.LblUsername.Location = new System.Drawing.Point(30, 42);
            this.LblUsername.Size = new System.Drawing.Size(95, 23);
            // Username
            this.Username.Location = new System.Drawing.Point(130, 40);
            this.Username.Size = new System.Drawing.Size(160, 23);
            // LblPassword
            this.LblPassword.Location = new System.Drawing.Point(305, 42);
            this.LblPassword.Size = new System.Drawing.Size(80, 23);
            // Password
            this.Password.Location = new System.Drawing.Point(390, 40);
            this.Password.Size = new System.Drawing.Size(160, 23);
            this.Password.PasswordChar = '*';
            // LblOptions
            this.LblOptions.Location = new System.Drawing.Point(15, 80);
            this.LblOptions.Size = new System.Drawing.Size(200, 23);
            // LblPhoneFormat
            this.LblPhoneFormat.Location = new System.Drawing.Point(30, 110);
            this.LblPhoneFormat.Size = new System.Drawing.Size(95, 23);
            this.LblPhoneFormat.Text = "Phone format";
            // PhoneFormat
            this.PhoneFormat.Location = new System.Drawing.Point(130, 108);
            this.PhoneFormat.Size = new System.Drawing.Size(200, 23);
            this.PhoneFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] {
                "䲬".SERT(1392725124) + "91" + "썢".SERT(782222155) + "xxxxxxxxxx",
                "䲬".SERT(1392725124) + "62" + "썢".SERT(782222155) + "8xxxxxxxxx",
                "䲬".SERT(1392725124) + "970" + "썢".SERT(782222155) + "59xxxxxxx" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            // LblFilterPhoneInitial
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(30, 142);
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(95, 23);
            this.LblFilterPhoneInitial.Text = "Phone initials";
            // FilterPhoneInitial
            this.FilterPhoneInitial.Location = new System.Drawing.Point(130, 140);
            this.FilterPhoneInitial.Size = new System.Drawing.Size(200, 23);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            // FilterPhoneInitialInfo
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(130, 170);
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(420, 23);
            // IsSaveOnlyHasPhone
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(130, 198);
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(420, 23);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            // LblInterval
            this.LblInterval.Location = new System.Drawing.Point(15, 235);
            this.LblInterval.Size = new System.Drawing.Size(200, 23);
            // LblIntervalList
            this.LblIntervalList.Location = new System.Drawing.Point(30, 267);
            this.LblIntervalList.Size = new System.Drawing.Size(95, 23);
            // IntervalListMin
            this.IntervalListMin.Location = new System.Drawing.Point(130, 265);
            this.IntervalListMin.Size = new System.Drawing.Size(50, 23);
            // LblDash1
            this.LblDash1.Location = new System.Drawing.Point(185, 267);
            this.LblDash1.Size = new System.Drawing.Size(12, 23);
            this.LblDash1.Text = "-";
            // IntervalListMax
            this.IntervalListMax.Location = new System.Drawing.Point(200, 265);
            this.IntervalListMax.Size = new System.Drawing.Size(50, 23);
            // LblSecond1
            this.LblSecond1.Location = new System.Drawing.Point(258, 267);
            this.LblSecond1.Size = new System.Drawing.Size(100, 23);
            // LblIntervalNextPage
            this.LblIntervalNextPage.Location = new System.Drawing.Point(30, 297);
            this.LblIntervalNextPage.Size = new System.Drawing.Size(95, 23);
            // IntervalNextPageMin
            this.IntervalNextPageMin.Location = new System.Drawing.Point(130, 295);
            this.IntervalNextPageMin.Size = new System.Drawing.Size(50, 23);
            // LblDash2
            this.LblDash2.Location = new System.Drawing.Point(185, 297);
            this.LblDash2.Size = new System.Drawing.Size(12, 23);
            this.LblDash2.Text = "-";
            // IntervalNextPageMax
            this.IntervalNextPageMax.Location = new System.Drawing.Point(200, 295);
            this.IntervalNextPageMax.Size = new System.Drawing.Size(50, 23);
            // LblSecond2
            this.LblSecond2.Location = new System.Drawing.Point(258, 297);
            this.LblSecond2.Size = new System.Drawing.Size(100, 23);
            // LblIntervalDetail
            this.LblIntervalDetail.Location = new System.Drawing.Point(30, 327);
            this.LblIntervalDetail.Size = new System.Drawing.Size(95, 23);
            // IntervalDetailMin
            this.IntervalDetailMin.Location = new System.Drawing.Point(130, 325);
            this.IntervalDetailMin.Size = new System.Drawing.Size(50, 23);
            // LblDash3
            this.LblDash3.Location = new System.Drawing.Point(185, 327);
            this.LblDash3.Size = new System.Drawing.Size(12, 23);
            this.LblDash3.Text = "-";
            // IntervalDetailMax
            this.IntervalDetailMax.Location = new System.Drawing.Point(200, 325);
            this.IntervalDetailMax.Size = new System.Drawing.Size(50, 23);
            // LblSecond3
            this.LblSecond3.Location = new System.Drawing.Point(258, 327);
            this.LblSecond3.Size = new System.Drawing.Size(100, 23);
            // LblFilterUrls
            this.LblFilterUrls.Location = new System.Drawing.Point(15, 12);
            this.LblFilterUrls.Size = new System.Drawing.Size(520, 23);
            // FilterUrls
            this.FilterUrls.Location = new System.Drawing.Point(15, 40);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.Size = new System.Drawing.Size(535, 300);
            // TabOptions
            this.TabOptions.Controls.AddRange(new Control[] {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password, this.LblOptions, this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial, this.FilterPhoneInitial, this.FilterPhoneInitialInfo, this.IsSaveOnlyHasPhone, this.LblInterval, this.LblIntervalList, this.IntervalListMin, this.LblDash1, this.IntervalListMax, this.LblSecond1, this.LblIntervalNextPage, this.IntervalNextPageMin, this.LblDash2, this.IntervalNextPageMax, this.LblSecond2, this.LblIntervalDetail, this.IntervalDetailMin, this.LblDash3, this.IntervalDetailMax, this.LblSecond3 });
            // TabFilters
            this.TabFilters.Controls.AddRange(new Control[] { this.LblFilterUrls, this.FilterUrls });
            // Tab1
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new System.Drawing.Point(0, 0);
            this.Tab1.Size = new System.Drawing.Size(580, 400);
            // BtnReset
            this.BtnReset.Location = new System.Drawing.Point(12, 410);
            this.BtnReset.Size = new System.Drawing.Size(140, 30);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // FrmTelviTraSetting
            this.ClientSize = new System.Drawing.Size(580, 450);
            this.Controls.Add(this.Tab1);
            this.Controls.Add(this.BtnReset);
            this.Load += new System.EventHandler(this.FrmTelviTraSetting_Load);
            this.ResumeLayout(false);
        }
    }
}
