using Microsoft.Web.WebView2.Core;
using Obsalin.Shared;
using Obsalin.Shared.Config;
using Obsalin.Shared.Repository;
using Obsalin.Shared.Scrape;
using Obsalin.Shared.Session;
using Sunny.UI;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmTelviTra : FrmWithCallBack
    {
        private void StopLoading()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
            Progres.Visible = false;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            BtnProses.Text = BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            Session.LastUpdate = DateTime.Now;
            SaveSession(false);
        }

        private void StopWaiting()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        private void StepProgress()
        {
            Progres.Value += 1;
        }

        private void ContinueLastProcess()
        {
            BtnContinue.Visible = false;
            if (Session.LastProcess == "Search")
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;

                Progres.Visible = true;
                BtnExportToExcel.Visible = false;

                Session.IsProcessing = true;
                Session.IsStopScroll = true;
                BtnProses.Text = BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true;

                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                GetDetail();
            }
        }

        private void InitFilter()
        {
            if (!string.IsNullOrEmpty(Session.Config.FilterUrls))
            {
                var defFilter = Session.Config.FilterUrls.Split(";", StringSplitOptions.None);
                Browser.InitFilterUrl(defFilter, CoreWebView2WebResourceContext.All);
            }
        }
    }
}
