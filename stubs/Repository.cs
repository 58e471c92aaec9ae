// Stand-in for the host's lead store: named lists of leads, kept in one JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Obsalin.Shared.Repository
{
    public static class LeadRepository
    {
        public static string FileName { get; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "leads.json");

        static Dictionary<string, List<Lead>> Load() => File.Exists(FileName)
            ? JsonConvert.DeserializeObject<Dictionary<string, List<Lead>>>(File.ReadAllText(FileName))
            : new Dictionary<string, List<Lead>>();

        static void Save(Dictionary<string, List<Lead>> lists) => File.WriteAllText(FileName, JsonConvert.SerializeObject(lists, Formatting.Indented));

        public static List<string> GetLists() => Load().Keys.ToList();

        public static List<Lead> GetLeads(string list) => Load().TryGetValue(list, out var leads) ? leads : new List<Lead>();

        public static void AddList(string name)
        {
            var lists = Load();
            if (lists.ContainsKey(name)) return;
            lists[name] = new List<Lead>();
            Save(lists);
        }

        // Saves the lead into the list and gives it its id: true when inserted, false when it updated
        // the lead with the same phone. A lead without a phone is always inserted.
        public static bool SaveLead(string list, Lead lead)
        {
            var lists = Load();
            if (!lists.TryGetValue(list, out var leads)) lists[list] = leads = new List<Lead>();
            int index = string.IsNullOrEmpty(lead.Phone) ? -1 : leads.FindIndex(l => l.Phone == lead.Phone);
            lead.Id = index < 0 ? lists.Values.SelectMany(l => l).Select(l => l.Id).DefaultIfEmpty().Max() + 1 : leads[index].Id;
            if (index < 0) leads.Add(lead);
            else leads[index] = lead;
            Save(lists);
            return index < 0;
        }
    }
}
