/*
 * Tests saving collected leads into a named list of the lead store and exporting them. The first
 * test empties the store by deleting its JSON file, drives the list combo box with its add and
 * refresh buttons, then runs collects over cars and bikes and checks the chosen list after a timed
 * save, a stop and full runs. The second exports a collected mobiles run through the form's
 * private export method and compares the file line by line. Private members are reached by
 * reflection by name, so renaming them breaks these tests.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obsalin;
using Obsalin.Shared.Repository;
using Xunit;

namespace Tests
{
    public class LeadTests : Ui
    {
        [Fact]
        public void LeadsAreSavedIntoTheChosenListInsertedOrUpdated() => Run(() =>
        {
            // With the file gone the store starts empty, so the list made next is the only one the
            // combo box can offer.
            File.Delete(LeadRepository.FileName);
            LeadRepository.AddList("Other");
            var plugin = Plugin(30);
            var form = plugin.FrmPlugin;
            var lists = Get<ComboBox>(form, "SaveToList");
            Assert.Equal(new[] { "Other" }, lists.Items.Cast<string>());
            // The new list's name is typed into the combo box itself, and adding it also selects
            // it.
            lists.Text = "Hot";
            Click(form, "BtnAddList");
            Assert.Equal("Hot", lists.SelectedItem);
            LeadRepository.AddList("Late");
            // Late is put into the store outside the form; refreshing must list it and still keep
            // the typed choice Hot selected.
            Click(form, "BtnRefreshList");
            Assert.Equal(new[] { "Other", "Hot", "Late" }, lists.Items.Cast<string>());
            Assert.Equal("Hot", lists.Text);

            StartSlow(plugin, "cars");
            // The save timer's handler is called directly, with a null sender and null arguments,
            // so results reach the store without waiting for the timer to fire.
            typeof(FrmTelviTra).GetMethod("timerSaveToDb_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
            Assert.NotEmpty(LeadRepository.GetLeads("Hot"));
            Until(() => form.Session.Results.Count > 1);
            // While a run goes this button stops it; the asserts after it show that stopping saves
            // every result gathered so far into the list, each counted as an insert.
            Click(form, "BtnProses");
            int first = form.Session.Results.Count;
            Assert.Equal(first, LeadRepository.GetLeads("Hot").Count);
            Assert.Equal(first, form.Session.JmlInsert);

            Fast(form.Session.Config);
            // After the full rerun of cars, Hot holds seven leads. The bikes run then adds one
            // more, and Other stays empty because saves go only to the list chosen in the combo
            // box.
            var session = Collect(plugin, "cars", 10);
            Assert.Equal(7, LeadRepository.GetLeads("Hot").Count);
            Assert.Equal(new[] { 7, first }, new[] { session.JmlInsert, session.JmlUpdate });
            Assert.Empty(LeadRepository.GetLeads("Other"));
            Collect(plugin, "bikes", 10);
            Assert.Equal(8, LeadRepository.GetLeads("Hot").Count);
        });

        [Fact]
        public void ExportWritesAHeaderAndARowALead() => Run(() =>
        {
            var plugin = Plugin(31);
            Collect(plugin, "mobiles", 10);
            // GetTempFileName creates an empty file, and the export writes into it by its path.
            var file = Path.GetTempFileName();
            typeof(FrmTelviTra).GetMethod("ExportToExcel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin.FrmPlugin, new object[] { file });
            // The header is plain, while every field of a row is quoted, an empty address
            // included.
            Assert.Equal(new[] {
                "Name,Phone,Address",
                "\"Meera Pillai\",\"918512345677\",\"\"",
                "\"Rohan Gupta\",\"919612345678\",\"18 Market Road, Central, Hyderabad, 400008\"",
                "\"Divya Menon\",\"919512345679\",\"\"" }, File.ReadAllLines(file));
            // 0xEF is the first byte of the UTF-8 byte order mark; File.ReadAllLines drops that
            // mark, so the line comparison above is not affected by it.
            Assert.Equal(0xEF, File.ReadAllBytes(file)[0]);
        });
    }
}
