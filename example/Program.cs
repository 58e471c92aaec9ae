// The start: the shortest part of the host that loads the plug-in for one account.
using System;
using System.Windows.Forms;
using Serenity.Entity;

namespace Obsalin.Example
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var account = new Account { Code = args.Length > 0 ? args[0] : "demo", Id = args.Length > 1 ? int.Parse(args[1]) : 1 };
            var plugin = new AppPlugin(account, null);
            plugin.Start();
            Application.Run(plugin.PluginForm());
        }
    }
}
