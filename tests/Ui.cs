using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Obsalin;
using Serenity.Entity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Runs each test on its own UI thread against the stand-in site, pumping messages while it waits.
    public abstract class Ui
    {
        static readonly object Server = Site.Start(8072, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.json"));

        // One UI thread for all tests: Mono's WinForms posts awaited work to the first thread that made a control.
        static readonly BlockingCollection<Action> Work = StartUiThread();

        static BlockingCollection<Action> StartUiThread()
        {
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (var action in work.GetConsumingEnumerable()) action();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        protected static void Run(Action test)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                try { test(); }
                catch (Exception e) { error = e; }
                foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                done.Set();
            });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        protected static void Until(Func<bool> done, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static string SessionFile(int id) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sessions", "test_" + id + ".json");

        // The plug-in as the host loads it, shown and started; a new account unless kept.
        protected static AppPlugin Plugin(int id, bool keep = false)
        {
            if (!keep) File.Delete(SessionFile(id));
            var plugin = new AppPlugin(new Account { Code = "test", Id = id }, null);
            plugin.PluginForm().Show();
            plugin.Start().Wait();
            if (!keep) Fast(plugin.FrmPlugin.Session.Config);
            return plugin;
        }

        protected static void Fast(AppSettings cfg) =>
            cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;

        protected static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        protected static void Click(object owner, string button) => Get<Button>(owner, button).PerformClick();

        // Starts a search and waits for its end.
        protected static AppSession Collect(AppPlugin plugin, string category, int limit)
        {
            var form = plugin.FrmPlugin;
            Get<ComboBox>(form, "Category").Text = category;
            Get<NumericUpDown>(form, "LimitResults").Value = limit;
            Click(form, "BtnProses");
            Until(() => !form.Session.IsProcessing);
            return form.Session;
        }

        // Starts a search that waits a second before each profile, and waits for the first profile.
        protected static FrmTelviTra StartSlow(AppPlugin plugin, string category)
        {
            var form = plugin.FrmPlugin;
            form.Session.Config.IntervalDetailMin = form.Session.Config.IntervalDetailMax = 1;
            Get<ComboBox>(form, "Category").Text = category;
            Click(form, "BtnProses");
            Until(() => form.Session.Targets.Any(t => t.IsDone));
            return form;
        }

        // Opens the options dialog, lets change do its work in it, then closes it with the button named.
        protected static void Options(AppPlugin plugin, Action<FrmTelviTraSetting> change, string close = "btnOK")
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<FrmTelviTraSetting>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                change(dialog);
                Click(dialog, close);
                if (dialog.Visible) Click(dialog, "btnCancel");
            };
            timer.Start();
            Click(plugin.FrmPlugin, "BtnOtherOptions");
        }
    }
}
