/*
 * UI tests for the plug-in as the host sees it: its name, its form inside the host frame, a
 * session saved per account and restored on start, and a collect run that walks a category's list
 * pages on the local site before fetching each user's profile. Further tests stop a run midway,
 * continue the targets left, and check the phone and URL filters against the site's data.
 * BtnProses starts a run and, while one is going, stops it, its text switching between Start and
 * Stop.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Serenity.Entity;
using Xunit;

namespace Tests
{
    public class PluginTests : Ui
    {
        [Fact]
        public void NameJoinsCodeAndId() => Run(() =>
        {
            // The menu argument is null here; the name must hold the account's code and id with
            // something between them.
            var name = new AppPlugin(new Account { Code = "shop", Id = 7 }, null).Name();
            Assert.StartsWith("shop", name);
            Assert.EndsWith("7", name);
            Assert.True(name.Length > "shop7".Length);
            // Id 17 also ends with 7, so only this comparison shows that the whole id is used and
            // not just its last digit.
            Assert.NotEqual(name, new AppPlugin(new Account { Code = "shop", Id = 17 }, null).Name());
        });

        [Fact]
        public void WindowShowsThePluginFormInTheHostFrame() => Run(() =>
        {
            var plugin = Plugin(1);
            // PluginForm gives the host frame, and the plug-in's own form sits inside it as a
            // child control.
            Assert.Same(plugin.PluginForm(), plugin.FrmPlugin.Parent);
            Assert.True(plugin.FrmPlugin.Visible);
            foreach (var name in new[] { "Category", "LimitResults", "SaveToList", "BtnAddList", "BtnRefreshList", "BtnOtherOptions", "BtnActions", "BtnProses", "Result", "Browser" })
                Assert.True(Get<Control>(plugin.FrmPlugin, name).Visible, name);
        });

        [Fact]
        public void StartRestoresTheSavedSession() => Run(() =>
        {
            var first = Plugin(12).FrmPlugin;
            var session = first.Session;
            session.LastProcess = "Search";
            session.Category = "mobiles";
            session.TargetLimit = 5;
            session.Targets.Add(new LeadTarget { Id = "8", Url = "x", IsDone = true });
            session.Targets.Add(new LeadTarget { Id = "9", Url = "y" });
            session.Results.Add(new Lead { Name = "Meera", Phone = "918512345677" });
            session.JmlIgnored = 3;
            session.Config.FilterUrls = "*users/9";
            first.SaveSession(false);

            // keep: true opens account 12 again over the session file just saved, instead of a
            // fresh one.
            var form = Plugin(12, keep: true).FrmPlugin;
            Assert.Equal("mobiles", Get<ComboBox>(form, "Category").Text);
            Assert.Equal(5, Get<NumericUpDown>(form, "LimitResults").Value);
            Assert.Equal("Meera", Get<Obsalin.Shared.LeadGrid>(form, "Result").Datas.Single().Name);
            Assert.Equal(3, form.Session.JmlIgnored);
            // A saved search with a target still not done brings back the continue button.
            Assert.True(Get<Button>(form, "BtnContinue").Visible);
            Assert.True(Get<Button>(form, "BtnExportToExcel").Visible);
            var browser = Get<Obsalin.Shared.Scrape.Browser>(form, "Browser");
            // The blocked-URL pattern is restored as well: the browser refuses the profile URL of
            // id 9 by returning null before any request is made.
            Assert.Null(browser.LoadUrl("http://127.0.0.1:8072/api/users/9").Result);

            var other = new AppPlugin(new Account { Code = "test1", Id = 2 }, null);
            other.Start().Wait();
            // Another account starts from its own empty session, so one account's saved state does
            // not carry over to another.
            Assert.Equal("", other.FrmPlugin.Session.Category);
        });

        [Fact]
        public void CollectWalksTheListPagesThenFetchesEachProfile() => Run(() =>
        {
            var plugin = Plugin(3);
            var form = plugin.FrmPlugin;
            // Setting min and max both to one fixes the wait between list pages at one second,
            // long enough for the waiting label to be caught.
            form.Session.Config.IntervalListMin = form.Session.Config.IntervalListMax = 1;
            var waiting = Get<Label>(form, "Waiting");
            Get<ComboBox>(form, "Category").Text = "cars";
            Click(form, "BtnProses");
            Assert.Equal("Search", form.Session.LastProcess);
            Assert.Equal("Stop", Get<Button>(form, "BtnProses").Text);
            Until(() => waiting.Visible);
            Assert.Contains("seconds", waiting.Text);
            Until(() => !form.Session.IsProcessing);
            var session = form.Session;
            // Cars has seven users and a page holds three ads: page 1 gives ids 1 to 3, page 2 ids
            // 4 to 6, page 3 id 7, and the empty page 4 ends the walk, leaving Page at 4.
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, session.Targets.Select(t => t.Id));
            Assert.All(session.Targets, t => Assert.True(t.IsDone));
            Assert.Equal(4, session.Page);
            var leads = Get<Obsalin.Shared.LeadGrid>(form, "Result").Datas;
            Assert.Equal(7, leads.Count);
            Assert.Equal("10 Market Road, Central, Mumbai, 400000", leads[0].Address);
            Assert.Equal("Arjun Mehta", leads[0].Name);
            Assert.False(Get<ProgressBar>(form, "Progres").Visible);
            Assert.False(waiting.Visible);
            Assert.Equal("Start", Get<Button>(form, "BtnProses").Text);
        });

        [Fact]
        public void StopEndsTheRunAndKeepsWhatIsLeft() => Run(() =>
        {
            // StartSlow leaves a run going, and clicking BtnProses stops it at once.
            var form = StartSlow(Plugin(4), "cars");
            Click(form, "BtnProses");
            Assert.False(form.Session.IsProcessing);
            Assert.Equal("Start", Get<Button>(form, "BtnProses").Text);
            // The saved session holds both done targets and those still to fetch, so a later
            // continue can pick up the rest.
            var saved = File.ReadAllText(SessionFile(4));
            Assert.Contains("\"IsDone\": false", saved);
            Assert.Contains("\"IsDone\": true", saved);
        });

        [Fact]
        public void ContinueFetchesOnlyTheTargetsNotDone() => Run(() =>
        {
            var first = Plugin(5).FrmPlugin;
            first.Session.LastProcess = "Search";
            // Ids 1 and 2 are marked done; 3 and 4 are real users, and 99 is unknown to the site,
            // which answers it with 404.
            foreach (var id in new[] { "1", "2", "3", "4", "99" })
                first.Session.Targets.Add(new LeadTarget { Id = id, Url = "http://127.0.0.1:8072/api/users/" + id, IsDone = id == "1" || id == "2" });
            first.SaveSession(false);

            var form = Plugin(5, keep: true).FrmPlugin;
            Fast(form.Session.Config);
            Click(form, "BtnContinue");
            Until(() => !form.Session.IsProcessing);
            // Only 3 and 4 are fetched; the 404 for 99 becomes the one log entry and the one
            // ignored target.
            Assert.Equal(new[] { "Rahul Verma", "Sneha Iyer" }, form.Session.Results.Select(l => l.Name));
            Assert.Contains("99", form.Session.Logs.Single().Url);
            Assert.Equal(1, form.Session.JmlIgnored);
            Assert.False(Get<Button>(form, "BtnContinue").Visible);
        });

        [Fact]
        public void FiltersKeepOnlyTheWantedPhones() => Run(() =>
        {
            var plugin = Plugin(6);
            plugin.FrmPlugin.Session.Config.IsSaveOnlyHasPhone = true;
            var session = Collect(plugin, "cars", 10);
            // Two of the seven cars profiles have no phone and are dropped.
            Assert.Equal(new[] { "919812345670", "918812345671", "919712345673", "917012345674", "919912345675" }, session.Results.Select(l => l.Phone));
            Assert.Equal(2, session.JmlIgnored);

            Options(plugin, dialog =>
            {
                Get<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 0;
                Get<TextBox>(dialog, "FilterPhoneInitial").Text = "9";
            });
            session = Collect(plugin, "cars", 10);
            // Every phone starts with 91, and the three names kept are those whose next digit is
            // 9, so format 0 with initial 9 is checked against the digits after that prefix.
            Assert.Equal(new[] { "Arjun Mehta", "Sneha Iyer", "Anita Desai" }, session.Results.Select(l => l.Name));
            Assert.Equal(2 + 4, session.JmlIgnored);

            session.Config.IsSaveOnlyHasPhone = false;
            // With the phone-only option off the initial filter still holds: the mobiles phones go
            // on with 85, 96 and 95 after 91, so the first user is left out.
            session = Collect(plugin, "mobiles", 10);
            Assert.Equal(new[] { "Rohan Gupta", "Divya Menon" }, session.Results.Select(l => l.Name));
        });

        [Fact]
        public void BlockedUrlsAreLoggedAndIgnored() => Run(() =>
        {
            var plugin = Plugin(7);
            // Patterns are split at the semicolon and match whatever the case, so USERS still
            // catches users/4; ids 2 and 4 are blocked, logged and counted as ignored.
            Options(plugin, dialog => Get<TextBox>(dialog, "FilterUrls").Text = "*api/users/2;*USERS/4");
            var session = Collect(plugin, "cars", 10);
            Assert.Equal(new[] { "Arjun Mehta", "Rahul Verma", "Vikram Rao", "Anita Desai", "Karan Shah" }, session.Results.Select(l => l.Name));
            Assert.Equal(new[] { "Blocked", "Blocked" }, session.Logs.Select(l => l.Message));
            Assert.Equal(2, session.JmlIgnored);

            // A pattern matching the list page URL blocks the walk itself, so no targets are
            // found; an empty text then clears every filter and all seven come back.
            Options(plugin, dialog => Get<TextBox>(dialog, "FilterUrls").Text = "*cars*");
            Assert.Empty(Collect(plugin, "cars", 10).Targets);
            Options(plugin, dialog => Get<TextBox>(dialog, "FilterUrls").Text = "");
            Assert.Equal(7, Collect(plugin, "cars", 10).Results.Count);
        });
    }
}
