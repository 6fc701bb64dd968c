/*
 * Exports page images from a document database into a folder tree built from each document's index
 * fields. Clicking an export button calls _StartExport, which checks the inputs, disables the four
 * export buttons and starts a BackgroundWorker with a snapshot of the form's values. On the worker
 * thread, myWorker_DoWork opens an OLE DB connection and runs one of four queries through
 * _DoExport. _DoExport copies each page's .tif into a folder named from the query's subfolder
 * columns. Progress text and the completion message come back to the form through the worker's
 * events.
 */
namespace ElreVik
{
    using System;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using System.IO;
    using System.Deployment.Application;
    using System.Reflection;
    using System.ComponentModel;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Backing field for Alphabet; filled on first read.
        /// </summary>
        private char[] _alphabet;
        /// <summary>
        /// Format string for the connection: {0} is the server and {1} the database.
        /// Trusted_Connection makes the connection use the current Windows account instead of a
        /// user name and password.
        /// </summary>
        private const string SQL_CONSTR = "Provider=SQLOLEDB.1;Persist Security Info=False;Trusted_Connection=Yes;Initial Catalog={1};Data Source={0};";

        /// <summary>
        /// The letters a to z, used as suffixes when an output file name is already taken. Index 0
        /// is 'a' and index 25 is 'z'.
        /// </summary>
        private char[] Alphabet
        {
            get
            {
                if (_alphabet == null)
                {
                    _alphabet = "abcdefghijklmnopqrstuvwxyz".ToCharArray();
                }
                return _alphabet;
            }
        }

        /// <summary>
        /// Returns the ClickOnce deployment version when the app was installed over the network,
        /// otherwise the version stamped on the executing assembly.
        /// </summary>
        public string CurrentVersion
        {
            get
            {
                return ApplicationDeployment.IsNetworkDeployed
                       ? ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString()
                        : Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        /// <summary>
        /// Runs the export off the UI thread. Because it is started from the UI thread, its
        /// ProgressChanged and RunWorkerCompleted handlers run back on the UI thread, where they
        /// can touch controls.
        /// </summary>
        private BackgroundWorker myWorker = new BackgroundWorker();

        /// <summary>
        /// Replaced with the current time just before an export's query runs. If the connection
        /// fails, it keeps its earlier value, and the completion line shows that value.
        /// </summary>
        private DateTime _startTime = DateTime.Now;
        /// <summary>
        /// Root of the output tree for the running export, copied from the worker arguments before
        /// _DoExport reads it.
        /// </summary>
        private string _outputFolder = "";

        public MainForm()
        {
            this.InitializeComponent();
            // ReportProgress throws unless this flag is set before the worker starts.
            myWorker.WorkerReportsProgress = true;
            myWorker.DoWork += myWorker_DoWork;
            myWorker.ProgressChanged += myWorker_ProgressChanged;
            myWorker.RunWorkerCompleted += myWorker_RunWorkerCompleted;

            // Set version text
            this.VersionLabel.Text = "Version " + this.CurrentVersion;
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it reads only the WorkerArguments snapshot and no
        /// controls. An exception that escapes this method ends the work and reaches
        /// myWorker_RunWorkerCompleted as e.Error. A connection failure is caught here instead and
        /// only reported.
        /// </summary>
        private void myWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            OleDbConnection connection = new OleDbConnection();

            try
            {
                // The cast holds because _StartExport always passes a WorkerArguments instance.
                WorkerArguments arg = (WorkerArguments)e.Argument;

                string connectionString = this._GetConnectionString(arg.DatabaseServer, arg.DatabaseName);

                bool validConnection = false;

                // The connection is tried on its own so that a bad server or database name becomes
                // a message in the results box rather than an error dialog. The export switch is
                // then skipped.
                try
                {
                    connection.ConnectionString = connectionString;
                    connection.Open();
                    validConnection = true;
                }
                catch (Exception)
                {
                    // The percentage is unused; only the text in UserState is shown. This message
                    // has no trailing line break, so the completion line is added straight after
                    // it.
                    myWorker.ReportProgress(0, "Could not connect to " + connectionString);
                }

                _outputFolder = arg.OutputFolder;

                if (validConnection)
                {
                    myWorker.ReportProgress(0, "Starting export." + Environment.NewLine);

                    _startTime = DateTime.Now;
                    switch (arg.ExportType)
                    {
                        case Enums.ExportType.Grantee:
                            this._ExportGrantees(connection);
                            break;

                        case Enums.ExportType.Miscellaneous:
                            this._ExportMiscellaneous(connection);
                            break;

                        case Enums.ExportType.Marriage:
                            this._ExportMarriage(connection);
                            break;

                        case Enums.ExportType.Reception:
                            this._ExportReception(connection);
                            break;
                    }
                }
            }
            finally
            {
                // Runs whether or not the connection opened or the export threw.
                connection.Close();
                connection.Dispose();
            }
        }

        /// <summary>
        /// Appends each message as it arrives. Callers must put in their own line breaks.
        /// </summary>
        void myWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ResultsTextBox.Text += e.UserState.ToString();
        }

        void myWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the export buttons first, so the form can be used again once the dialog
            // is closed.
            this._SetControlsEnabled(true);

            // An exception thrown by the export, such as a failed copy, stops it partway.
            if (e.Error != null)
            {
                MessageBox.Show("The export stopped: " + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("Process complete.","Done");
            }
            // Shows the start and end times of the export.
            ResultsTextBox.Text += Environment.NewLine + "Started: " + _startTime + ",  Completed: " + DateTime.Now;
        }

        private void SelectImageFolderButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog())
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    OutputFolderTextBox.Text = folderBrowserDialog1.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Returns true only when both database boxes have text. A box holding only spaces still
        /// counts as filled. Otherwise it shows an error box and returns false.
        /// </summary>
        private bool _ValidDatabaseFields()
        {
            if (this.DatabaseServerTextBox.Text != "" && this.DatabaseNameTextBox.Text != "")
            {
                return true;
            }

            MessageBox.Show("Please enter values for database server and name.", "No Database", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }

        /// <summary>
        /// Only the four export buttons are switched. RunWorkerAsync throws if the worker is still
        /// busy, so keeping these disabled during a run prevents a second start.
        /// </summary>
        private void _SetControlsEnabled(bool enabled)
        {
            this.ExportGranteeButton.Enabled = enabled;
            this.ExportMiscButton.Enabled = enabled;
            this.ExportMarriageButton.Enabled = enabled;
            this.ExportReceptionButton.Enabled = enabled;
        }

        /// <summary>
        /// The values go into the connection string exactly as typed.
        /// </summary>
        private string _GetConnectionString(string serverName, string databaseName)
        {
            return string.Format(SQL_CONSTR, serverName, databaseName);
        }

        /// <summary>
        /// Path.GetFullPath throws on characters that a path cannot contain, such as a line break.
        /// A value that passes is returned unchanged. Example: "Smith\r\nJones" fails, is cut to
        /// "Smith", passes and returns "Smith". "A|B" has no line break, so it returns the literal
        /// folder name "InvalidPath". Only Environment.NewLine is searched for, so a lone "\n" also
        /// leads to "InvalidPath".
        /// </summary>
        private string _GetValidPath(string currentValue)
        {
            // Cut the value at the first line break if it is not a valid path
            switch (currentValue)
            {
                case "":
                    return "";

                default:
                    try
                    {
                        Path.GetFullPath(currentValue);
                        return currentValue;
                    }
                    catch (Exception)
                    {
                        if (currentValue.Contains(Environment.NewLine)) {
                            string newCurrentValue = currentValue.Substring(0, currentValue.IndexOf(Environment.NewLine));
                            return this._GetValidPath(newCurrentValue);
                        }
                        else {
                            return "InvalidPath";
                        }
                    }
            }
        }

        /// <summary>
        /// folderCount says how many subfolder columns the query supplies. No column past that
        /// count is read, so the count must not exceed the columns the query selects. For each row,
        /// the method finds the stored image file, builds the target folder and a unique file name,
        /// and copies the file. Rows whose image file is missing are skipped without a message.
        /// </summary>
        private void _DoExport(OleDbConnection myConnection, string commandText, int folderCount, Enums.ExportType type)
        {
            string path = "";
            string outputPath = "";
            string outputFileName = "";

            OleDbCommand myCommand = new OleDbCommand();
            myCommand.Connection = myConnection;
            myCommand.CommandText = commandText;

            // Rows are read one at a time while files are copied, so the connection stays busy
            // until the last row.
            OleDbDataReader reader = myCommand.ExecuteReader();

            while (reader.Read())
            {
                // fixpath is the root folder of the volume that holds the image files.
                path = (string)reader["fixpath"];
                int storeid = (int)reader["storeid"];
                // The store id in hexadecimal, padded to eight digits. Example: storeid 255 gives
                // "FF", then "000000FF.tif".
                string imageId = storeid.ToString("X").PadLeft(8, '0') + ".tif";
                // pagenum is counted from zero in the data; adding one gives page 1 for the first
                // page.
                int pagenum = (int)reader["pagenum"] + 1;

                // The first three pairs of hex digits form nested folders under fixpath. Example:
                // "000000FF.tif" is looked for at fixpath\00\00\00\000000FF.tif.
                string copyFile = Path.Combine(path, imageId.Substring(0,2), imageId.Substring(2,2), imageId.Substring(4,2), imageId);

                // Each subfolder stays empty when its column is NULL or beyond folderCount.
                // Path.Combine skips empty segments, so an empty field adds no folder level.
                string subfolder1 = "";
                string subfolder2 = "";
                string subfolder3 = "";
                string subfolder4 = "";
                string subfolder5 = "";
                string subfolder6 = "";
                string subfolder7 = "";

                if (folderCount >= 1 && !DBNull.Value.Equals(reader["subfolder"]))
                {
                    subfolder1 = (string)reader["subfolder"];
                }

                if (folderCount >= 2 && !DBNull.Value.Equals(reader["subfolder2"]))
                {
                    // Slashes are turned into dashes so that one value cannot add extra folder
                    // levels.
                    subfolder2 = ((string)reader["subfolder2"]).Replace("/", "-");
                }

                if (folderCount >= 3 && !DBNull.Value.Equals(reader["subfolder3"]))
                {
                    subfolder3 = ((string)reader["subfolder3"]).Replace("/", "-");
                }

                if (folderCount >= 4 && !DBNull.Value.Equals(reader["subfolder4"]))
                {
                    subfolder4 = (string)reader["subfolder4"];
                }

                // A NULL here becomes the folder "NV". Any other value is checked by
                // _GetValidPath. The queries that supply this column select '' for it, which comes
                // back as "".
                if (folderCount >= 5 && DBNull.Value.Equals(reader["subfolder5"]))
                {
                    subfolder5 = "NV"; // No Value
                }
                else if (folderCount >= 5)
                {
                    subfolder5 = this._GetValidPath((string)reader["subfolder5"]);
                }

                if (folderCount >= 6 && !DBNull.Value.Equals(reader["subfolder6"]))
                {
                    // Pads to two digits and adds "Book ". Example: "3" becomes "Book 03", while
                    // "12" stays "Book 12".
                    subfolder6 = "Book " + ((string)reader["subfolder6"]).PadLeft(2, '0');
                }

                // Unlike the other columns, this one is read with no NULL check.
                if (folderCount >= 7)
                {
                    subfolder7 = (string)reader["subfolder7"];
                }

                // Reception folders are laid out as root\subfolder1 - subfolder4\subfolder6
                // (subfolder2 - subfolder3)\subfolder5\subfolder7. Example: "Book 03",
                // "1990-01-05" and "1990-02-01" give "Book 03 (1990-01-05 - 1990-02-01)". With
                // only one date, the result is "Book 03 (1990-01-05)". With both dates empty, it
                // is just "Book 03".
                if (type == Enums.ExportType.Reception)
                {
                    string newsubfolder = "";
                    if (subfolder6 + subfolder2 + subfolder3 != "")
                        if (subfolder2 != "" && subfolder3 != "")
                            newsubfolder = subfolder6 + " (" + subfolder2 + " - " + subfolder3 + ")";
                        else if (subfolder2 != "" || subfolder3 != "")
                            newsubfolder = subfolder6 + " (" + subfolder2 + subfolder3 + ")";
                        else
                            newsubfolder = subfolder6;

                    // The " - " separator is added only when both parts are present; otherwise
                    // whichever part exists is used alone.
                    if (subfolder1 != "" && subfolder4 != "")
                    {
                        subfolder1 += " - " + subfolder4;
                    }
                    else 
                    { 
                        subfolder1 += subfolder4;
                    }

                    outputPath = Path.Combine(_outputFolder, subfolder1, newsubfolder, subfolder5, subfolder7);
                }
                else if (type == Enums.ExportType.Marriage) {
                    string newsubfolder = "";
                    if (subfolder1 + subfolder2 + subfolder3 != "")
                        if (subfolder2 != "" && subfolder3 != "")
                            newsubfolder = subfolder1 + " (" + subfolder2 + " - " + subfolder3 + ")";
                        else if (subfolder2 != "" || subfolder3 != "")
                            newsubfolder = subfolder1 + " (" + subfolder2 + subfolder3 + ")";
                        else
                            newsubfolder = subfolder1;

                    outputPath = Path.Combine(_outputFolder, newsubfolder, subfolder4);
                }
                else
                {
                    // Used for Grantee and Miscellaneous. The folders are
                    // root\subfolder1\subfolder2\subfolder6 (subfolder3 -
                    // subfolder4)\subfolder5\subfolder7.
                    string newsubfolder = "";
                    if (subfolder6 + subfolder3 + subfolder4 != "")
                        if (subfolder3 != "" && subfolder4 != "")
                            newsubfolder = subfolder6 + " (" + subfolder3 + " - " + subfolder4 + ")";
                        else if (subfolder3 != "" || subfolder4 != "")
                            newsubfolder = subfolder6 + " (" + subfolder3 + subfolder4 + ")";
                        else
                            newsubfolder = subfolder6;

                    outputPath = Path.Combine(_outputFolder, subfolder1, subfolder2, newsubfolder, subfolder5, subfolder7);
                }
                
                // The document id, a dash and the page number padded to four digits. Example:
                // tocid 123, stored page 0, gives "123-0001".
                outputFileName = ((int)reader["tocid"]).ToString() + "-" + pagenum.ToString().PadLeft(4, '0');

                if (File.Exists(copyFile))
                {
                    if (!Directory.Exists(outputPath))
                    {
                        Directory.CreateDirectory(outputPath);
                    }

                    int i = 0;
                    // i counts the names already taken. It tries "123-0001.tif", then
                    // "123-0001a.tif", then "123-0001b.tif", and so on until a free name is found.
                    // File.Copy then never meets an existing target.
                    while (File.Exists(Path.Combine(outputPath, outputFileName + (i > 0 ? this.Alphabet[i - 1].ToString() : "") + ".tif"))) { i = i + 1; }

                    if (i > 0)
                    {
                        outputFileName = outputFileName + this.Alphabet[i - 1].ToString();
                    }

                    File.Copy(copyFile, Path.Combine(outputPath, outputFileName + ".tif"));
                }
            }
        }

        private void _ExportGrantees(OleDbConnection myConnection)
        {
            // Documents filed directly under the given parent node. Each subquery returns one
            // field value, or NULL when the document has none. SQL Server raises an error if a
            // subquery matches more than one row. Style 102 formats dates as yyyy.mm.dd, and
            // REPLACE turns that into yyyy-mm-dd. The ORDER BY copies each document's pages in
            // order.
            string commandText = "SELECT DISTINCT " +
                                    "vol.vol_id, vol.vol_name, vol.fixpath, " + 
                                    "doc.tocid, doc.storeid, doc.pagenum, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 719) AS subfolder, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 717) AS subfolder2, " +
                                    "(SELECT REPLACE(CONVERT(VARCHAR(10), date_val, 102), '.', '-') FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 720) AS subfolder3, " +
                                    "(SELECT REPLACE(CONVERT(VARCHAR(10), date_val, 102), '.', '-') FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 721) AS subfolder4, " +
                                    "'' AS subfolder5, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 718) AS subfolder6 " +
                                    "FROM vol " +
                                    "INNER JOIN toc ON toc.vol_id = vol.vol_id " +
                                    "INNER JOIN doc ON doc.tocid = toc.tocid " +
                                    "WHERE toc.parentid = 4854982 " +
                                    "ORDER BY vol.vol_id, doc.tocid, doc.pagenum";

            // Six subfolder columns are selected; subfolder7 is not part of this query.
            this._DoExport(myConnection, commandText, 6, Enums.ExportType.Grantee);
        }

        private void _ExportMiscellaneous(OleDbConnection myConnection)
        {
            // The extra join to toc_parent selects documents two levels below the given node,
            // rather than direct children.
            string commandText = "SELECT DISTINCT " +
                                    "vol.vol_id, vol.vol_name, vol.fixpath, " +
                                    "doc.tocid, doc.storeid, doc.pagenum, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 737) AS subfolder, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 723) AS subfolder2, " +
                                    "(SELECT REPLACE(CONVERT(VARCHAR(10), date_val, 102), '.', '-') FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 720) AS subfolder3, " +
                                    "(SELECT REPLACE(CONVERT(VARCHAR(10), date_val, 102), '.', '-') FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 721) AS subfolder4, " +
                                    "'' AS subfolder5, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 718) AS subfolder6 " +
                                    "FROM vol " +
                                    "INNER JOIN toc ON toc.vol_id = vol.vol_id " +
                                    "INNER JOIN doc ON doc.tocid = toc.tocid " +
                                    "INNER JOIN toc toc_parent ON toc_parent.tocid = toc.parentid " +
                                    "WHERE toc_parent.parentid = 4038970 " +
                                    "ORDER BY vol.vol_id, doc.tocid, doc.pagenum";

            // Six subfolder columns are selected; subfolder7 is not part of this query.
            this._DoExport(myConnection, commandText, 6, Enums.ExportType.Miscellaneous);
        }

        private void _ExportMarriage(OleDbConnection myConnection)
        {
            // The two dates are stored as text and cast to DATE before formatting, so a value that
            // cannot be converted makes the query fail. Only four subfolder columns are selected.
            string commandText = "SELECT DISTINCT " +
                                    "vol.vol_id, vol.vol_name, vol.fixpath, " +
                                    "doc.tocid, doc.storeid, doc.pagenum, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 717) AS subfolder, " +
                                    "(SELECT REPLACE(CONVERT(VARCHAR(10), CAST(str_val AS DATE), 102), '.', '-') FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 49) AS subfolder2, " +
                                    "(SELECT REPLACE(CONVERT(VARCHAR(10), CAST(str_val AS DATE), 102), '.', '-') FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 51) AS subfolder3, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 50) AS subfolder4 " +
                                    "FROM vol " +
                                    "INNER JOIN toc ON toc.vol_id = vol.vol_id " +
                                    "INNER JOIN doc ON doc.tocid = toc.tocid " +
                                    "WHERE toc.parentid = 4268853 " +
                                    "ORDER BY vol.vol_id, doc.tocid, doc.pagenum";

            // A count of 4 keeps _DoExport from reading subfolder5 to subfolder7, which this query
            // does not select.
            this._DoExport(myConnection, commandText, 4, Enums.ExportType.Marriage);
        }

        private void _ExportReception(OleDbConnection myConnection)
        {
            // Documents filed directly under the given parent node. subfolder2 and subfolder3 are
            // dates formatted as yyyy-mm-dd.
            string commandText = "SELECT DISTINCT " +
                                    "vol.vol_id, vol.vol_name, vol.fixpath, " +
                                    "doc.tocid, doc.storeid, doc.pagenum, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 801) AS subfolder, " +
                                    "(SELECT REPLACE(CONVERT(VARCHAR(10), date_val, 102), '.', '-') FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 720) AS subfolder2, " +
                                    "(SELECT REPLACE(CONVERT(VARCHAR(10), date_val, 102), '.', '-') FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 721) AS subfolder3, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 802) AS subfolder4, " +
                                    "'' AS subfolder5, " +
                                    "(SELECT str_val FROM propval WHERE propval.tocid = doc.tocid AND propval.prop_id = 718) AS subfolder6 " +
                                    "FROM vol " +
                                    "INNER JOIN toc ON toc.vol_id = vol.vol_id " +
                                    "INNER JOIN doc ON doc.tocid = toc.tocid " +
                                    "WHERE toc.parentid = 4794040 " +
                                    "ORDER BY vol.vol_id, doc.tocid, doc.pagenum";

            this._DoExport(myConnection, commandText, 6, Enums.ExportType.Reception);
        }

        private void ExportGranteeButton_Click(object sender, EventArgs e)
        {
            this._StartExport(Enums.ExportType.Grantee);
        }

        private void ExportReceptionButton_Click(object sender, EventArgs e)
        {
            this._StartExport(Enums.ExportType.Reception);
        }

        private void ExportMarriageButton_Click(object sender, EventArgs e)
        {
            this._StartExport(Enums.ExportType.Marriage);
        }

        private void ExportMiscButton_Click(object sender, EventArgs e)
        {
            this._StartExport(Enums.ExportType.Miscellaneous);
        }

        /// <summary>
        /// Runs on the UI thread. It checks the inputs, clears the results box and hands a snapshot
        /// of the form's values to the worker. The database check shows its own error message; the
        /// folder check shows one here.
        /// </summary>
        private void _StartExport(Enums.ExportType type)
        {
            if (this._ValidDatabaseFields() == false)
            {
                return;
            }
            else if (this.OutputFolderTextBox.Text == "")
            {
                // An empty folder would put the images in the working directory.
                MessageBox.Show("Please choose an image output folder.", "No Output Folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                this._SetControlsEnabled(false);
                // Cleared before the run starts, so the results box shows only this export's
                // messages.
                ResultsTextBox.Text = "";

                WorkerArguments arg = new WorkerArguments();
                arg.DatabaseName = DatabaseNameTextBox.Text;
                arg.DatabaseServer = DatabaseServerTextBox.Text;
                arg.OutputFolder = OutputFolderTextBox.Text;
                arg.ExportType = type;

                myWorker.RunWorkerAsync(arg);
            }
        }

        /// <summary>
        /// The values DoWork needs, copied from the controls on the UI thread because the worker
        /// thread must not read controls.
        /// </summary>
        class WorkerArguments {
            public string DatabaseServer { get; set; }
            public string DatabaseName { get; set; }
            public string OutputFolder { get; set; }
            public Enums.ExportType ExportType { get; set; }
        }
        
    }
}
