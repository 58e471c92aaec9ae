/*
 * Collects leads from a site's category pages in two stages. A search loads list pages in the
 * embedded browser and gathers user ids from data-user attributes into the session's targets. A
 * detail pass then fetches each target's JSON profile and adds the wanted ones as leads. All
 * progress lives in one AppSession, saved as JSON for each account, so a stopped or closed search
 * can be resumed with Continue. A run counter lets a stop or a newer run end loops that are still
 * awaiting, and two timers save the session and push unsaved leads into the chosen lead list
 * during a detail pass.
 */
using AngleSharp.Html.Parser;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Obsalin.Shared;
using Obsalin.Shared.Repository;
using Obsalin.Shared.Scrape;
using Serenity.Entity;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmTelviTra : FrmWithCallBack
    {
        private static readonly Random Rnd = new Random();
        private readonly Account Account;
        /// <summary>
        /// Seconds left in the current Wait; TimerWaiting_Tick counts it down and Wait polls it.
        /// </summary>
        private int WaitLeft;
        /// <summary>
        /// Raised for each search and each detail pass; a loop holding an older number sees itself
        /// as stopped and returns.
        /// </summary>
        private int Run;

        public AppSession Session;

        private static string SiteUrl => ConfigurationManager.AppSettings["SiteUrl"];

        /// <summary>
        /// One file per account under Sessions, named from Code and Id; for example Code "A" and Id
        /// 7 give Sessions\A_7.json.
        /// </summary>
        private string SessionFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sessions", Account.Code + "_" + Account.Id + ".json");

        public FrmTelviTra(Account account, dynamic frmMenu)
        {
            InitializeComponent();
            Account = account;
            // A fresh session for the account; Start replaces it with the saved file when one
            // exists.
            Session = new AppSession(account.Code, Text, new AppSettings());
            Result.SetDatas(Session.Results);
        }

        public void Start()
        {
            if (File.Exists(SessionFile))
            {
                Session = JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile));
                // The timed save runs while processing, so a saved file can still hold true;
                // clearing it keeps the Start button from acting as Stop.
                Session.IsProcessing = false;
            }
            Category.Text = Session.Category;
            // Clamps the saved limit into the control's range; with a range of 1 to 500, a saved
            // 900 becomes 500.
            LimitResults.Value = Math.Max(LimitResults.Minimum, Math.Min(LimitResults.Maximum, Session.TargetLimit));
            Result.SetDatas(Session.Results);
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            // Continue is offered only when the last search left targets not yet done.
            BtnContinue.Visible = Session.LastProcess == "Search" && Session.Targets.Any(t => !t.IsDone);
            InitFilter();
            BtnRefreshList_Click(null, EventArgs.Empty);
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }

        // Writes the account's session file; a new search first clears the last run's pages, targets, results and logs.
        public void SaveSession(bool isNewSearch)
        {
            if (isNewSearch)
            {
                Session.Page = 1;
                Session.Targets.Clear();
                Session.SetData(new List<Lead>(), new List<Log>());
                Result.SetDatas(Session.Results);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(SessionFile));
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
        }

        private async void BtnProses_Click(object sender, EventArgs e)
        {
            // While a run is going, the same button stops it.
            if (Session.IsProcessing)
            {
                StopLoading();
                return;
            }
            Session.LastProcess = "Search";
            Session.Category = Category.Text;
            Session.TargetLimit = (int)LimitResults.Value;
            // A new search starts again from page 1 with no targets, results or logs.
            SaveSession(true);
            Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = false;
            BtnContinue.Visible = BtnExportToExcel.Visible = false;
            Session.IsProcessing = true;
            BtnProses.Text = BaseConfig<ConfigText>.Current.Stop;
            var run = ++Run;
            await GetList(run);
            // On success the detail pass starts; if the run was stopped, StopLoading has already
            // restored the controls.
            if (!Stopped(run)) ContinueLastProcess();
        }

        // A run has ended when it was stopped or another run has begun since.
        private bool Stopped(int run) => !Session.IsProcessing || run != Run;

        // Walks the category's list pages from Session.Page into targets, up to the limit or the last page.
        private async Task GetList(int run)
        {
            await Wait(Session.Config.IntervalListMin, Session.Config.IntervalListMax);
            // The loop also ends on a load error or a page with no ids.
            while (!Stopped(run) && Session.Targets.Count < Session.TargetLimit)
            {
                // For category "red cars" on page 2, this is SiteUrl followed by
                // red%20cars?page=2.
                var url = SiteUrl + Uri.EscapeDataString(Session.Category) + "?page=" + Session.Page;
                string[] ids;
                try
                {
                    // A null load counts as an empty page, which ends the walk below.
                    var html = await Browser.LoadUrl(url) ?? "";
                    // Checked again after the await, because the user may stop while the page
                    // loads.
                    if (Stopped(run)) return;
                    ids = new HtmlParser().ParseDocument(html).QuerySelectorAll("[data-user]").Select(a => a.GetAttribute("data-user")).ToArray();
                }
                catch (Exception ex)
                {
                    if (Stopped(run)) return;
                    AddLog(url, ex.Message);
                    // Targets already gathered are kept and still go to the detail pass.
                    break;
                }
                if (ids.Length == 0) break;
                // Skips ids already among the targets and caps the count; with a limit of 50, 45
                // targets and 20 new ids, only 5 are added.
                foreach (var id in ids.Where(id => Session.Targets.All(t => t.Id != id)).Take(Session.TargetLimit - Session.Targets.Count))
                {
                    Session.Targets.Add(new LeadTarget { Id = id, Url = SiteUrl + "api/users/" + id });
                }
                Session.Page++;
                // There is no pause once the limit is reached.
                if (Session.Targets.Count < Session.TargetLimit) await Wait(Session.Config.IntervalNextPageMin, Session.Config.IntervalNextPageMax);
            }
        }

        // Fetches the profile of each target not yet done: a lead when it passes the filters, else ignored.
        private async void GetDetail()
        {
            // Takes its own run number, so this pass is ended only by a stop or a later run.
            var run = ++Run;
            var todo = Session.Targets.Where(t => !t.IsDone).ToList();
            // Progress covers all targets, so a resumed pass starts partway: with 40 targets and
            // 15 done it shows 15 of 40. The floor of 1 keeps the maximum above zero when there
            // are no targets.
            Progres.Maximum = Math.Max(1, Session.Targets.Count);
            Progres.Value = Session.Targets.Count - todo.Count;
            foreach (var target in todo)
            {
                await Wait(Session.Config.IntervalDetailMin, Session.Config.IntervalDetailMax);
                if (Stopped(run)) return;
                try
                {
                    var json = await Browser.LoadUrl(target.Url);
                    if (Stopped(run)) return;
                    // A null response or a missing data field is logged as Blocked and counted as
                    // ignored.
                    var user = json == null ? null : JsonConvert.DeserializeObject<TelviTraUser>(json).data;
                    if (user == null) AddLog(target.Url, "Blocked");
                    if (user != null && IsWanted(user))
                    {
                        var showroom = user.showroom_address;
                        // Joins only the non-empty parts with ", "; with no showroom the address
                        // is empty.
                        var address = showroom == null ? "" : string.Join(", ", new[] { showroom.addressLine1, showroom.addressLine2, showroom.locality, showroom.city, showroom.state, showroom.Pincode }.Where(x => !string.IsNullOrEmpty(x)));
                        Result.AddData(new Lead { Name = user.name, Phone = user.phone, Address = address });
                    }
                    else Session.JmlIgnored++;
                }
                catch (Exception ex)
                {
                    if (Stopped(run)) return;
                    AddLog(target.Url, ex.Message);
                    Session.JmlIgnored++;
                }
                // Marked done even after an error, so Continue does not fetch it again.
                target.IsDone = true;
                StepProgress();
            }
            // A pass that ran to the end saves leads and the session through StopLoading.
            if (!Stopped(run)) StopLoading();
        }

        private void AddLog(string url, string message) => Session.Logs.Add(new Log { Date = DateTime.Now, Url = url, Message = message });

        // The phone filters: a phone when IsSaveOnlyHasPhone; with initials, the phone begins with the
        // format's prefix and one of them, both taken as SetFilterPhoneInitial takes them.
        private bool IsWanted(TelviTraUserData user)
        {
            var cfg = Session.Config;
            if (cfg.IsSaveOnlyHasPhone && string.IsNullOrEmpty(user.phone)) return false;
            // Without a format or initials, the phone check above is the only filter.
            if (string.IsNullOrEmpty(cfg.PhoneFormat) || string.IsNullOrEmpty(cfg.FilterPhoneInitial)) return true;
            string prefix = StringHelper.GetBetween(cfg.PhoneFormat, "䲬".SERT(1392725124), "썢".SERT(782222155));
            // Empty entries are kept, so an empty initial matches any phone that begins with the
            // prefix.
            return cfg.FilterPhoneInitial.Split(new[] { "僗".SERT(558256364) }, StringSplitOptions.None)
                .Any(initial => (user.phone ?? "").StartsWith(prefix + initial, StringComparison.Ordinal));
        }

        // Waits a random number of seconds between min and max, counting down in Waiting.
        private async Task Wait(int min, int max)
        {
            // The upper bound of Next is exclusive, hence the +1; if max is below min, the wait is
            // always min, for example min 5 and max 3 give 5.
            WaitLeft = Rnd.Next(min, Math.Max(min, max) + 1);
            if (WaitLeft <= 0) return;
            Waiting.Text = WaitLeft + " " + BaseConfig<ConfigText>.Current.Seconds;
            Waiting.Visible = true;
            TimerWaiting.Start();
            while (WaitLeft > 0 && Session.IsProcessing) await Task.Delay(100);
            StopWaiting();
        }

        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            // The wait ends when this reaches zero.
            WaitLeft--;
            Waiting.Text = WaitLeft + " " + BaseConfig<ConfigText>.Current.Seconds;
        }

        private void BtnContinue_Click(object sender, EventArgs e) => ContinueLastProcess();

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            // The dialog edits the session's settings in place; the URL filters are then reapplied
            // and the session saved.
            using (var frm = new FrmTelviTraSetting(Session)) frm.ShowDialog(this);
            InitFilter();
            SaveSession(false);
        }

        /// <summary>
        /// Enabled only during a detail pass, so progress survives a crash mid-run.
        /// </summary>
        private void timerSaveSetting_Tick(object sender, EventArgs e) => SaveSession(false);

        private void BtnRefreshList_Click(object sender, EventArgs e)
        {
            var name = SaveToList.Text;
            SaveToList.Items.Clear();
            // Reloads the list names, then reselects by exact text; a typed name not yet in the
            // store stays in the box with no selection.
            SaveToList.Items.AddRange(LeadRepository.GetLists().ToArray<object>());
            SaveToList.SelectedIndex = SaveToList.FindStringExact(name);
            SaveToList.Text = name;
        }

        private void BtnAddList_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(SaveToList.Text)) return;
            // Creates the typed list, then reloads the names so it can be selected.
            LeadRepository.AddList(SaveToList.Text);
            BtnRefreshList_Click(sender, e);
        }

        private void timerSaveToDb_Tick(object sender, EventArgs e) => SaveToDb();

        // Saves the leads not yet saved into the chosen list of the lead store.
        private void SaveToDb()
        {
            if (string.IsNullOrWhiteSpace(SaveToList.Text)) return;
            // Leads with Id 0 are treated as unsaved; SaveLead returning true counts as an insert,
            // false as an update.
            foreach (var lead in Result.Datas.Where(l => l.Id == 0).ToList())
            {
                if (LeadRepository.SaveLead(SaveToList.Text, lead)) Session.JmlInsert++;
                else Session.JmlUpdate++;
            }
            Result.Refresh();
        }

        private void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = Session.Category + ".csv" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) ExportToExcel(dialog.FileName);
            }
        }

        // Writes the leads as CSV, a header and a row a lead, in UTF-8 with the mark Excel looks for.
        private void ExportToExcel(string file)
        {
            // Every cell is quoted, with inner quotes doubled: He said "hi" becomes "He said
            // ""hi""".
            string Cell(string value) => "\"" + (value ?? "").Replace("\"", "\"\"") + "\"";
            var rows = Result.Datas.Select(l => string.Join(",", Cell(l.Name), Cell(l.Phone), Cell(l.Address)));
            File.WriteAllLines(file, new[] { "Name,Phone,Address" }.Concat(rows), new UTF8Encoding(true));
        }

        private void FrmTelviTra_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing mid-run still saves leads and the session.
            if (Session.IsProcessing) StopLoading();
        }

        /// <summary>
        /// Clearing IsProcessing is what Stopped and Wait check, so any running loop ends at its
        /// next check. The controls are then unlocked, the timers stopped, and the leads and
        /// session saved one last time.
        /// </summary>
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
            BtnProses.Text = BaseConfig<ConfigText>.Current.Start;
            BtnProses.Enabled = true;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            SaveToDb();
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

        /// <summary>
        /// Only an unfinished search can be resumed; it locks the inputs, starts the save timers
        /// and runs the detail pass.
        /// </summary>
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
                BtnProses.Text = BaseConfig<ConfigText>.Current.Stop;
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
                // FilterUrls holds URLs separated by ";".
                var blockedUrls = Session.Config.FilterUrls.Split(new[] { ";" }, StringSplitOptions.None);
                Browser.InitFilterUrl(blockedUrls, CoreWebView2WebResourceContext.All);
            }
            else Browser.InitFilterUrl(new string[0], CoreWebView2WebResourceContext.All);
        }
    }
}
