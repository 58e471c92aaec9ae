namespace Obsalin
{
    partial class FrmTelviTra
    {
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UILabel LblCategory;
        private Sunny.UI.UIComboBox Category;
        private Sunny.UI.UILabel LblLimitResults;
        private Sunny.UI.UIIntegerUpDown LimitResults;
        private Sunny.UI.UILabel LblSaveToList;
        private Sunny.UI.UIComboBox SaveToList;
        private Sunny.UI.UISymbolButton BtnAddList;
        private Sunny.UI.UISymbolButton BtnRefreshList;
        private Sunny.UI.UISymbolButton BtnOtherOptions;
        private Sunny.UI.UISymbolButton BtnActions;
        private Sunny.UI.UISymbolButton BtnProses;
        private Sunny.UI.UISymbolButton BtnContinue;
        private Sunny.UI.UISymbolButton BtnExportToExcel;
        private Sunny.UI.UIProcessBar Progres;
        private Sunny.UI.UILabel Waiting;
        private Obsalin.Shared.LeadGrid Result;
        private Obsalin.Shared.Scrape.Browser Browser;
        private System.Windows.Forms.Timer timerSaveSetting;
        private System.Windows.Forms.Timer timerSaveToDb;
        private System.Windows.Forms.Timer TimerWaiting;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LblCategory = new Sunny.UI.UILabel();
            this.Category = new Sunny.UI.UIComboBox();
            this.LblLimitResults = new Sunny.UI.UILabel();
            this.LimitResults = new Sunny.UI.UIIntegerUpDown();
            this.LblSaveToList = new Sunny.UI.UILabel();
            this.SaveToList = new Sunny.UI.UIComboBox();
            this.BtnAddList = new Sunny.UI.UISymbolButton();
            this.BtnRefreshList = new Sunny.UI.UISymbolButton();
            this.BtnOtherOptions = new Sunny.UI.UISymbolButton();
            this.BtnActions = new Sunny.UI.UISymbolButton();
            this.BtnProses = new Sunny.UI.UISymbolButton();
            this.BtnContinue = new Sunny.UI.UISymbolButton();
            this.BtnExportToExcel = new Sunny.UI.UISymbolButton();
            this.Progres = new Sunny.UI.UIProcessBar();
            this.Waiting = new Sunny.UI.UILabel();
            this.Result = new Obsalin.Shared.LeadGrid();
            this.Browser = new Obsalin.Shared.Scrape.Browser();
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // LblCategory
            this.LblCategory.Location = new System.Drawing.Point(12, 15);
            this.LblCategory.Size = new System.Drawing.Size(70, 23);
            this.LblCategory.Text = "Category";
            // Category
            this.Category.Items.AddRange(new object[] { "cars", "mobiles" });
            this.Category.Location = new System.Drawing.Point(85, 12);
            this.Category.Size = new System.Drawing.Size(150, 23);
            // LblLimitResults
            this.LblLimitResults.Location = new System.Drawing.Point(250, 15);
            this.LblLimitResults.Size = new System.Drawing.Size(45, 23);
            this.LblLimitResults.Text = "Limit";
            // LimitResults
            this.LimitResults.Location = new System.Drawing.Point(300, 12);
            this.LimitResults.Maximum = 100000;
            this.LimitResults.Minimum = 1;
            this.LimitResults.Size = new System.Drawing.Size(80, 23);
            this.LimitResults.Value = 10;
            // LblSaveToList
            this.LblSaveToList.Location = new System.Drawing.Point(395, 15);
            this.LblSaveToList.Size = new System.Drawing.Size(80, 23);
            this.LblSaveToList.Text = "Save to list";
            // SaveToList
            this.SaveToList.Location = new System.Drawing.Point(480, 12);
            this.SaveToList.Size = new System.Drawing.Size(160, 23);
            // BtnAddList
            this.BtnAddList.Location = new System.Drawing.Point(645, 11);
            this.BtnAddList.Size = new System.Drawing.Size(60, 26);
            this.BtnAddList.Text = "Add";
            this.BtnAddList.Click += new System.EventHandler(this.BtnAddList_Click);
            // BtnRefreshList
            this.BtnRefreshList.Location = new System.Drawing.Point(710, 11);
            this.BtnRefreshList.Size = new System.Drawing.Size(70, 26);
            this.BtnRefreshList.Text = "Refresh";
            this.BtnRefreshList.Click += new System.EventHandler(this.BtnRefreshList_Click);
            // BtnOtherOptions
            this.BtnOtherOptions.Location = new System.Drawing.Point(12, 48);
            this.BtnOtherOptions.Size = new System.Drawing.Size(90, 30);
            this.BtnOtherOptions.Text = "Options";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            // BtnActions
            this.BtnActions.Location = new System.Drawing.Point(108, 48);
            this.BtnActions.Size = new System.Drawing.Size(90, 30);
            this.BtnActions.Text = "Actions";
            // BtnProses
            this.BtnProses.Location = new System.Drawing.Point(204, 48);
            this.BtnProses.Size = new System.Drawing.Size(90, 30);
            this.BtnProses.Text = "Start";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // BtnContinue
            this.BtnContinue.Location = new System.Drawing.Point(300, 48);
            this.BtnContinue.Size = new System.Drawing.Size(90, 30);
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Visible = false;
            this.BtnContinue.Click += new System.EventHandler(this.BtnContinue_Click);
            // BtnExportToExcel
            this.BtnExportToExcel.Location = new System.Drawing.Point(396, 48);
            this.BtnExportToExcel.Size = new System.Drawing.Size(120, 30);
            this.BtnExportToExcel.Text = "Export to Excel";
            this.BtnExportToExcel.Visible = false;
            this.BtnExportToExcel.Click += new System.EventHandler(this.BtnExportToExcel_Click);
            // Progres
            this.Progres.Location = new System.Drawing.Point(525, 52);
            this.Progres.Size = new System.Drawing.Size(160, 22);
            this.Progres.Visible = false;
            // Waiting
            this.Waiting.Location = new System.Drawing.Point(695, 55);
            this.Waiting.Size = new System.Drawing.Size(180, 23);
            this.Waiting.Visible = false;
            // Result
            this.Result.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Result.Location = new System.Drawing.Point(12, 88);
            this.Result.Size = new System.Drawing.Size(876, 400);
            // Browser
            this.Browser.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Browser.Location = new System.Drawing.Point(12, 495);
            this.Browser.Size = new System.Drawing.Size(876, 23);
            // timers
            this.timerSaveSetting.Interval = 10000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            this.timerSaveToDb.Interval = 3000;
            this.timerSaveToDb.Tick += new System.EventHandler(this.timerSaveToDb_Tick);
            this.TimerWaiting.Interval = 1000;
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            // FrmTelviTra
            this.ClientSize = new System.Drawing.Size(900, 525);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.LblCategory, this.Category, this.LblLimitResults, this.LimitResults, this.LblSaveToList, this.SaveToList,
                this.BtnAddList, this.BtnRefreshList, this.BtnOtherOptions, this.BtnActions, this.BtnProses, this.BtnContinue,
                this.BtnExportToExcel, this.Progres, this.Waiting, this.Result, this.Browser });
            this.Text = "TelviTra";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTelviTra_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
