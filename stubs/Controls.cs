// Stand-ins for the host's controls: the browser (WebView2 needs Windows), with WebView2's URL
// filters, loading a page by a plain HTTP GET; and the results grid over its leads.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Obsalin.Shared.Scrape
{
    public class Browser : Label
    {
        readonly List<Regex> filters = new List<Regex>();

        // Patterns as WebView2's resource filters take them: * stands for any text.
        public void InitFilterUrl(string[] patterns, CoreWebView2WebResourceContext context)
        {
            filters.Clear();
            foreach (var pattern in patterns.Where(p => p.Trim().Length > 0))
                filters.Add(new Regex("^" + Regex.Escape(pattern.Trim()).Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase));
        }

        // The page's text, or null when a filter blocks the URL.
        public async Task<string> LoadUrl(string url)
        {
            Text = url;
            if (filters.Any(f => f.IsMatch(url))) return null;
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
                return await web.DownloadStringTaskAsync(url);
        }
    }
}

namespace Obsalin.Shared
{
    public class LeadGrid : DataGridView
    {
        readonly BindingSource source = new BindingSource();

        public List<Lead> Datas { get; private set; } = new List<Lead>();

        public LeadGrid()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            source.DataSource = Datas;
            DataSource = source;
        }

        public void SetDatas(List<Lead> datas)
        {
            Datas = datas;
            source.DataSource = datas;
        }

        public void AddData(Lead lead) => source.Add(lead);
    }
}
