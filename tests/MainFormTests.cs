/*
 * Tests drive the main form end to end. Each one calls Click, which fills in the server, database
 * and output-folder boxes, presses one export button and pumps the message loop until a message
 * box has been seen and closed. The returned Run holds the dialog captions, the results text,
 * whether the button is enabled again, and every file left in the output folder. The assertions
 * then check that caption, text and file list.
 */
namespace ElreVik.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives the real form and its buttons against the database that stubs/setup-db.sh loads.
    /// </summary>
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheAssemblyVersion()
        {
            using (MainForm form = new MainForm())
            {
                // The label must read "Version " followed by the assembly's own version, so the
                // text is compared exactly, not as a prefix.
                Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, form.Controls["VersionLabel"].Text);
            }
        }

        /// <summary>
        /// Expected paths use forward slashes and ordinal order because Click normalises them that
        /// way. For example, "201-0001.tif" sorts before "201-0001a.tif" because '.' comes before
        /// 'a'.
        /// </summary>
        [Theory]
        [InlineData("ExportGranteeButton", new[] {
            "Grantor/Deed/Book 05 (2001-05-17 - 2001-06-01)/101-0001.tif",
            "Grantor/Deed/Book 05 (2001-05-17 - 2001-06-01)/101-0002.tif",
            "Grantor/Lien-Release/Book 12 (2002-01-02)/102-0001.tif" })]
        [InlineData("ExportMiscButton", new[] {
            "Plats/Map/202-0001.tif",
            "Plats/Survey/Book 03 (2004-04-04)/201-0001.tif",
            "Plats/Survey/Book 03 (2004-04-04)/201-0001a.tif" })]
        [InlineData("ExportMarriageButton", new[] {
            "Brown (1950-01-02)/Green/302-0001.tif",
            "Smith (2001-05-17 - 2001-06-01)/Jones/301-0001.tif" })]
        [InlineData("ExportReceptionButton", new[] {
            "Elm St/Book 12 (2003-03-03 - 2003-04-04)/402-0001.tif",
            "Main St - Lot 4/Book 05 (2001-05-17)/401-0001.tif" })]
        public void ExportCopiesEachPageIntoItsFolders(string button, string[] expected)
        {
            Run run = Click(button, "localhost", "lanterixlaserfiche");

            // Exactly one dialog must have appeared, with the caption "Done".
            Assert.Equal(new[] { "Done" }, run.Captions);
            Assert.StartsWith("Starting export.", run.Results);
            Assert.Contains("Started: ", run.Results);
            Assert.Equal(expected, run.Files);
            Assert.True(run.ButtonEnabled);
        }

        [Fact]
        public void EmptyServerStartsNoExport()
        {
            // With an empty server name, the export is refused before anything is written to the
            // results box.
            Run run = Click("ExportGranteeButton", "", "lanterixlaserfiche");

            Assert.Equal(new[] { "No Database" }, run.Captions);
            Assert.Equal("", run.Results);
            Assert.True(run.ButtonEnabled);
        }

        [Fact]
        public void UnreachableDatabaseIsReportedAndNothingCopied()
        {
            Run run = Click("ExportMiscButton", "localhost", "nosuchdatabase");

            Assert.Equal(new[] { "Done" }, run.Captions);
            // A failed connection ends with "Done" rather than "Error"; the failure shows only in
            // the results text.
            Assert.StartsWith("Could not connect to ", run.Results);
            Assert.DoesNotContain("Starting export.", run.Results);
            Assert.Empty(run.Files);
            Assert.True(run.ButtonEnabled);
        }

        [Fact]
        public void ExportThatStopsPartwayIsReportedAsAnError()
        {
            // A file stands where the Grantor folder must be made, so making it fails on the first page.
            Run run = Click("ExportGranteeButton", "localhost", "lanterixlaserfiche", "Grantor");

            Assert.Equal(new[] { "Error" }, run.Captions);
            // Only the pre-made blocking file remains, so no page was copied anywhere.
            Assert.Equal(new[] { "Grantor" }, run.Files);
            Assert.True(run.ButtonEnabled);
        }

        private class Run
        {
            public List<string> Captions = new List<string>();
            public string Results;
            public bool ButtonEnabled;
            public string[] Files;
        }

        /// <summary>
        /// Shows the form, fills it in, clicks the button and pumps messages until a message box
        /// opens; a timer closes each message box and keeps its caption. The output folder starts
        /// with the given empty files.
        /// </summary>
        private static Run Click(string button, string server, string database, params string[] files)
        {
            // Installs a Windows Forms context on the test thread, so work posted through the
            // current context is dispatched by the DoEvents loop below.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A random folder per run keeps runs from seeing each other's output.
            string output = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(output);
            foreach (string file in files)
            {
                File.WriteAllText(Path.Combine(output, file), "");
            }
            Run run = new Run();

            using (MainForm form = new MainForm())
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
            {
                form.Show();
                form.Controls["DatabaseServerTextBox"].Text = server;
                form.Controls["DatabaseNameTextBox"].Text = database;
                form.Controls["OutputFolderTextBox"].Text = output;
                closer.Interval = 100;
                closer.Tick += delegate
                {
                    // ToArray takes a snapshot, because Close removes forms from OpenForms while
                    // it is being looped over. The MainForm filter means only dialogs are recorded
                    // and closed.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToArray())
                    {
                        run.Captions.Add(open.Text);
                        open.Close();
                    }
                };
                closer.Start();

                ((Button)form.Controls[button]).PerformClick();
                // A 60-second limit stops a run that never shows a dialog from hanging. The test
                // then fails on an empty Captions list.
                DateTime end = DateTime.Now.AddSeconds(60);
                while (run.Captions.Count == 0 && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }

                // Read while the form still exists, before the using block disposes it.
                run.Results = form.Controls["ResultsTextBox"].Text;
                run.ButtonEnabled = form.Controls[button].Enabled;
            }

            // Substring drops the output folder and its separator. For example,
            // "<output>/Plats/Map/202-0001.tif" becomes "Plats/Map/202-0001.tif".
            run.Files = Directory.GetFiles(output, "*", SearchOption.AllDirectories)
                .Select(file => file.Substring(output.Length + 1).Replace(Path.DirectorySeparatorChar, '/'))
                .OrderBy(file => file, StringComparer.Ordinal)
                .ToArray();
            // The folder is deleted recursively, after the file list has been taken.
            Directory.Delete(output, true);
            return run;
        }
    }
}
