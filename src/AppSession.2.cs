using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// App State
    /// </summary>
    public class AppSession
    {
        /// <summary>
        /// Codingan yg di request
        /// </summary>
        public string Code { get; set; }
        
        /// <summary>
        /// Name of Website
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Y/m/d H:i:s pagi dimulainya scrapping
        /// </summary>
        public string LastProcess { get; set; }

        /// <summary>
        /// Keyword Yg dicari
        /// </summary>
        public string SearchKeyword { get; set; }

        public string Category { get; set; }
        
        /// <summary>
        /// Limit jumlah target yg di scrap
        /// </summary>
        public int TargetLimit { get; set; }

        /// <summary>
        /// Debug Windows
        /// </summary>
        public bool IsDebug { get; set; }
        
        /// <summary>
        /// Apakah Load Gambar saat scrapping
        /// </summary>
        public bool IsLoadImage { get; set; }
        
        /// <summary>
        /// Last Page yg di scrap
        /// </summary>
        public int Page { get; set; }
        
        /// <summary>
        /// Last Scroll x yg di buat
        /// </summary>
        public int ScrollKe { get; set; }

        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }

        /// <summary>
        /// Setting
        /// </summary>
        public AppSettings Config { get; set; }
        
        /// <summary>
        /// List of target target in session
        /// </summary>
        public List<LeadTarget> Targets { get; set; }
        
        /// <summary>
        /// List of results scrappings
        /// </summary>
        public List<Lead> Results { get; set; }
        
        /// <summary>
        /// List of logs
        /// </summary>
        public List<Log> Logs { get; set; }
        
        /// <summary>
        /// List of ids of results scrappings
        /// </summary>
        public List<string> ListIds { get; set; }
        
        public List<string> ListIdsStr { get; set; }
        
        /// <summary>
        /// Jumlah data inserted
        /// </summary>
        public int JmlInsert { get; set; }
        
        /// <summary>
        /// Jumlah data updated
        /// </summary>
        public int JmlUpdate { get; set; }
        
        /// <summary>
        /// Jumlah data gagal
        /// </summary>
        public int JmlIgnored { get; set; }
        
        /// <summary>
        /// Last update timer
        /// </summary>
        public System.DateTime LastUpdate { get; set; }

        /// <summary>
        /// Every list starts empty and every string starts empty rather than null, so callers can
        /// add and compare without null checks.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.SearchKeyword = "";
            this.Category = "";
            // Caps a session at 10 targets until the caller sets another limit.
            this.TargetLimit = 10;
            this.IsDebug = false;
            this.IsLoadImage = false;
            // Paging and scrolling count from 1, not 0.
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;
            this.Config = cfg;
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();
            this.JmlInsert = 0;
            this.JmlUpdate = 0;
            this.JmlIgnored = 0;
            this.LastUpdate = System.DateTime.UtcNow;
        }

        /// <summary>
        /// Swaps in the caller's lists by reference, not copies, so later changes to them show
        /// here. Targets, the id lists and the insert/update/ignore counts are left as they are.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // A null argument is stored as it is, which undoes the non-null lists the constructor
            // sets up.
            this.Results = results;
            this.Logs = logs;
            // Stamped in UTC, as in the constructor, so both writes use the same clock.
            this.LastUpdate = System.DateTime.UtcNow;
        }
    }
}
