/*
 * Tests the plug-in's options dialog and session handling. Each fact runs through Run on the
 * shared UI thread and builds its plug-in with Plugin, using its own account id so each test gets
 * its own session file. The tests drive the real forms by reading private control fields by name.
 * Runs started with Collect or StartSlow go against the local site, and the checks read the live
 * session, its saved JSON file or a session restored from that file.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obsalin;
using Xunit;

namespace Tests
{
    public class SessionTests : Ui
    {
        [Fact]
        public void OptionsStoreEveryFieldOnOkOnly() => Run(() =>
        {
            var plugin = Plugin(20);
            var cfg = plugin.FrmPlugin.Session.Config;
            // Read inside the callback, because the dialog is closed as soon as the callback
            // returns.
            string info = null;
            Options(plugin, dialog =>
            {
                // Plugin ran Fast on the config, which set every interval to zero, so the dialog
                // opens showing 0.
                Assert.Equal("0", Get<TextBox>(dialog, "IntervalDetailMax").Text);
                Get<TextBox>(dialog, "Username").Text = "agent";
                Get<TextBox>(dialog, "Password").Text = "secret";
                Get<TextBox>(dialog, "IntervalListMin").Text = "2";
                Get<TextBox>(dialog, "IntervalDetailMax").Text = "9";
                Get<TextBox>(dialog, "FilterUrls").Text = "*ads*";
                Get<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 0;
                Get<TextBox>(dialog, "FilterPhoneInitial").Text = "9";
                Get<CheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = true;
                info = Get<Label>(dialog, "FilterPhoneInitialInfo").Text;
            });
            Assert.StartsWith("919", info);
            Assert.EndsWith("Phone initials", info);
            Assert.Equal("agent", cfg.Username);
            // The stored password must be set but differ from what was typed, yet the dialog shows
            // "secret" again when it reopens.
            Assert.False(string.IsNullOrEmpty(cfg.Password));
            Assert.NotEqual("secret", cfg.Password);
            Assert.Equal(new[] { 2, 9 }, new[] { cfg.IntervalListMin, cfg.IntervalDetailMax });
            Assert.Equal("*ads*", cfg.FilterUrls);
            Assert.Equal("9", cfg.FilterPhoneInitial);
            Assert.True(cfg.IsSaveOnlyHasPhone);

            Options(plugin, dialog =>
            {
                Assert.Equal("secret", Get<TextBox>(dialog, "Password").Text);
                Get<TextBox>(dialog, "Username").Text = "other";
            }, "btnCancel");
            // If OK leaves the dialog open on the non-numeric interval, the Options helper then
            // clicks btnCancel, and the asserts below require both stored values to stay
            // unchanged.
            Options(plugin, dialog => Get<TextBox>(dialog, "IntervalListMin").Text = "soon");
            Assert.Equal("agent", cfg.Username);
            Assert.Equal(2, cfg.IntervalListMin);

            Options(plugin, dialog => Click(dialog, "BtnReset"));
            // Reset brings the intervals back to a fresh AppSettings' values, overriding the zeros
            // Fast set.
            Assert.Equal(new AppSettings().IntervalDetailMax, cfg.IntervalDetailMax);
            Assert.Equal("", cfg.Username);
            Assert.Equal("", cfg.FilterPhoneInitial);
            Assert.False(cfg.IsSaveOnlyHasPhone);
        });

        [Fact]
        public void SessionIsSavedWhileRunningAndAtTheEnd() => Run(() =>
        {
            var form = StartSlow(Plugin(21), "mobiles");
            // Calls the private save-timer handler directly, so the file is written while the
            // one-second detail delay keeps the run going.
            typeof(FrmTelviTra).GetMethod("timerSaveSetting_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
            Assert.Contains("\"IsProcessing\": true", File.ReadAllText(SessionFile(21)));
            Until(() => !form.Session.IsProcessing);

            // keep: true loads the saved file and skips Fast, so IntervalDetailMax of 1 is the
            // value StartSlow saved.
            var restored = Plugin(21, keep: true).FrmPlugin.Session;
            Assert.Equal(3, restored.Results.Count);
            Assert.All(restored.Targets, t => Assert.True(t.IsDone));
            Assert.Equal("mobiles", restored.Category);
            Assert.Equal(1, restored.Config.IntervalDetailMax);
        });

        [Fact]
        public void LimitStopsTheListWalk() => Run(() =>
        {
            var session = Collect(Plugin(22), "cars", 4);
            Assert.Equal(new[] { "1", "2", "3", "4" }, session.Targets.Select(t => t.Id));
            Assert.Equal(3, session.Page);
            Assert.Equal(4, session.Results.Count);
            // A second plug-in with the same id starts from a deleted file, and the "boats"
            // category must yield no targets.
            Assert.Empty(Collect(Plugin(22), "boats", 4).Targets);
        });

        [Fact]
        public void ResetCountZeroesTheCounters() => Run(() =>
        {
            var plugin = Plugin(23);
            var session = plugin.FrmPlugin.Session;
            session.JmlInsert = 4;
            session.JmlUpdate = 5;
            session.JmlIgnored = 6;
            plugin.ResetCount();
            Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        });

        [Fact]
        public void PluginStopClosesTheWindowAndSavesTheRun() => Run(() =>
        {
            var plugin = Plugin(24);
            var form = StartSlow(plugin, "cars");
            // Stopping mid-run must save the session with IsProcessing false and at least one
            // target not done.
            plugin.Stop();
            Assert.False(form.Session.IsProcessing);
            Assert.False(plugin.PluginForm().Visible);
            var saved = File.ReadAllText(SessionFile(24));
            Assert.Contains("\"IsProcessing\": false", saved);
            Assert.Contains("\"IsDone\": false", saved);
        });
    }
}
