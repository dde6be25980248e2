using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Text;

namespace DataAnonymization
{
    /// <summary>
    /// Form application to anonymise data records using a secure multiple k-anonymity algorithm (Incognito).
    /// 
    /// Anonymization methods:      incremental/level based generalization for QIs
    ///                             substitution character "*" appended to define a generalization level 
    /// 
    /// Comments: Individual Look Up Tables generalize a QI by replacing an individual value with a general value, 
    ///           the number of level columns of the table defines the number of generalizations per QI. The designated level of
    ///           a QI in an look up table is always the result of the next general level. By default the
    ///           Look Up Tables are initialized with the loadLUT function in the constructor of the anonymization class.
    ///           QIs have to be defined within the generalization algorithms.
    /// 
    /// Example:      anonymization: "191181" -> "19118*"
    ///                                       -> "1911**"
    ///                                       -> "191***"
    ///                                       -> "19****"
    ///                                       -> "1*****"
    ///               look up table: "DE-10557", "Berlin"
    ///                                          -> "Germany"
    ///                                          -> "Europe"
    /// </summary>
    /// 

    public partial class Form1 : Form
    {
        //constants
        private const int zipCodeLength = 5; // length of us zip code is 5
        private const string substitutingChar = "*"; // string value that should be used for substitutions
        private const char fileSeparatorChar = ','; // char value to build/separate CSV files

        //Paths of three QIs ('age', 'gender' and 'race') with individually defined lookup-tables
        //so realize the generalization of the dataset.
        //A Look Up Table is a dictionary from unique character/string values to their generalized counterparts
        private const string ageLUTpath = "./LUT/age.csv";     // path to lookup table for generalizing ages
        private const string genderLUTpath = "./LUT/gender.csv";  // path to lookup table for generalizing genders
        private const string raceLUTpath = "./LUT/race.csv";    // path to lookup table for generalizing races

        //data structures
        private Dictionary<List<int>, int> LATTICE;
        private Dictionary<int, nodePair> levelwiseLATTICE;
        private DataTable originData;
        private DataTable anonData;
        private DataTable ageLUT;
        private DataTable genderLUT;
        private DataTable raceLUT;
        private BackgroundWorker bWorker;

        //variables
        private int maxGenLevelAge = 0; // set when the lookup table is loaded
        private int maxGenLevelGender = 0; // set when the lookup table is loaded
        private int maxGenLevelRace = 0; // set when the lookup table is loaded
        private int maxGenLevelZip = 0;

        private int progressCounter = 0;
        private int progress = 0;
        private int greatestK = 0;
        private string fName = "";

        private bool maxGenLevelchanged = false;

        /// <summary>
        /// Base form for GUI
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            LATTICE = new Dictionary<List<int>, int>();
            levelwiseLATTICE = new Dictionary<int, nodePair>();

            originData = new DataTable();
            anonData = new DataTable();
            ageLUT = loadLUT(ageLUTpath, out maxGenLevelAge);
            genderLUT = loadLUT(genderLUTpath, out maxGenLevelGender);
            raceLUT = loadLUT(raceLUTpath, out maxGenLevelRace);
            // ZIP masking allows one level per digit, so 5 masks the whole code.
            maxGenLevelZip = zipCodeLength;
        }

        /// <summary>
        /// Loads a LookUp-Table from a given path.
        /// These tables are used to define a dictionary from unique character/string values to their generalized counterparts.
        /// </summary>
        /// <param name="path">path to the lookup table that should be used</param>
        /// <param name="boundary">integer out parameter that defines the maximum generalization level of a QI</param>
        /// <returns>LUT as DataTable</returns>
        private DataTable loadLUT(string path, out int boundary)
        {
            DataTable LUT = null;
            // Without the file the LUT stays null and the maximum level defaults to 1, so the QI is
            // replaced by the substitution character like a column without its own rule.
            boundary = 1;

            if (File.Exists(path))
            {
                LUT = getData(path, true);
                // A LUT with columns "Level 0", "Level 1", "Level 2" gives a maximum level of 2.
                boundary = LUT.Columns.Count - 1; // substract 1 because of 'original' values column
            }

            return LUT;
        }

        #region GUI EVENT HANDLERS
        /// <summary>
        /// GUI event handler for the btnLoadData button.
        /// It uses an OpenFileDialog to load data in a DataTable.
        /// 
        /// If the loaded data is valid, all available columns of the dataset will be shown within two CheckListBoxes.
        /// One list is for defining NUIS/UIs, one is for defining QIs.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event data</param>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.Filter = "Comma-Separated Values (CSV) Document (*.csv*)|*.csv|Excel Document (*.xlsx*)|*.xls;*.xlsx|Text-based Document (*.txt*)|*.txt";
            OpenFileDialog.FileName = "";
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The form state is cleared before parsing, so a failed load leaves an empty form
                // rather than the previous data.
                clearForm();
                try
                {
                    originData = getData(OpenFileDialog.FileName, true);
                    // SafeFileName holds only the file name without its folder, and it is used to
                    // suggest the save name.
                    fName = OpenFileDialog.SafeFileName;
                }
                catch (Exception)
                {
                    MessageBox.Show("Error occured: Could not load file. Please try again with valid document!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                dgvData.DataSource = originData;
                lblDgvDataCount.Text = string.Format("{0}", originData.Rows.Count);

                foreach (DataColumn DC in originData.Columns)
                {
                    chBxListUI.Items.Add(DC.ColumnName);
                    chBxListQIs.Items.Add(DC.ColumnName);
                }

                controlState(true);
            }
        }

        private void controlState(bool state)
        {
            btnSaveData.Enabled = state;
            btnGeneralize.Enabled = state;
            btnCalcPosSolutions.Enabled = state;
            btnCalcPrecAnon.Enabled = state;

            // The optimal-solution button is only ever disabled here. It is enabled after the
            // level-wise lattice has been computed.
            if (!state)
                btnGetOptimalSolution.Enabled = state;
        }

        /// <summary>
        /// Helping function that resets all necessary fields, boxes and controls to initial state.
        /// </summary>
        private void clearForm()
        {
            //clear DataGridView
            dgvData.DataSource = null;
            originData = new DataTable();
            anonData = new DataTable();

            //clear lists
            LATTICE = new Dictionary<List<int>, int>();
            levelwiseLATTICE = new Dictionary<int, nodePair>();

            //clear checkboxlists
            chBxListUI.Items.Clear();
            chBxListQIs.Items.Clear();

            //clear textboxes
            txtBxGenLevel.Text = "";
            txtMaxGenLevel.Text = "";
            txtK.Text = "1";
            lblDgvDataPrecision.Text = string.Format("0 %");
            lblDgvDataK.Text = string.Format("0");

            //clear logbox
            rTxtBxNodesOutput.Clear();

            //clear progress
            txtProgressText.Text = "";
            progressBar.Value = 0;
            progressCounter = 0;

            //reset optimal solution
            greatestK = 0;

            // Each load gets a fresh worker with its handlers attached once.
            clearbWorker();
        }
        #endregion GUI EVENT HANDLERS

        #region Active Component Functions

        /// <summary>
        /// Helping function to re-initialize the bWorker object.
        /// </summary>
        private void clearbWorker()
        {
            //this worker is used to offer a bit of multithreading for this program and to
            //be able to calculate the lattice with a progressbar as the main thread of the 
            //gui would freeze for a while
            bWorker = new BackgroundWorker();
            bWorker.WorkerSupportsCancellation = true;
            bWorker.WorkerReportsProgress = true;
            bWorker.DoWork += new DoWorkEventHandler(bw_DoWork);
            bWorker.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }

        /// <summary>
        /// GUI event handler for the btnSaveData button.
        /// It uses an SaveFileDialog to store anonymized data in a DataTable in a CSV file.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event data</param>
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            if (anonData.Rows.Count != 0)
            {
                SaveFileDialog SaveFileDialog = new SaveFileDialog();
                SaveFileDialog.Filter = "Comma-Separated Values (CSV) Document (*.csv*)|*.csv|Excel Document (*.xlsx*)|*.xls;*.xlsx|Text-based Document (*.txt*)|*.txt";
                // The suggested name is the loaded file's name with "_anonymized" added before the
                // extension.
                SaveFileDialog.FileName = Path.GetFileNameWithoutExtension(fName) + "_anonymized" + Path.GetExtension(fName);
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    storeData(anonData, SaveFileDialog.FileName, true);

                    // Success is judged only by whether the file exists afterwards, which is also
                    // true when an older file was at that path.
                    if (File.Exists(SaveFileDialog.FileName))
                        MessageBox.Show("Data successfully saved!", "Data saved!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("Error occured, please try it again!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    MessageBox.Show("Error: User cancelled the saving process!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                MessageBox.Show("Error: No anonymized data available for storage!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// GUI event handler for the btnGeneralize button.
        /// It takes the defined QIs in the DataGridView control, anonymizes the dataset by applying generalization and then
        /// shows the resulting anonymized dataset in the DataGridView control.
        /// The anonymization process is defined using a list of generalization levels that then are applied depending on the
        /// current LUT for each QI. Each QI will be generalized by using the lookup table and its different levels.
        /// </summary>
        /// <param name="sender"> source of the event</param>
        /// <param name="e">event data</param>
        private void btnGeneralize_Click(object sender, EventArgs e)
        {
            if (txtBxGenLevel.Text.Length != 0)
            {
                if (txtMaxGenLevel.Text.Length != 0)
                {
                    //create generalization level array
                    int[] genLevel = new int[0];
                    int[] maxGenLevel = new int[0];
                    try
                    {
                        // Levels are comma-separated integers, one per checked QI. Any non-numeric
                        // part or missing level raises an exception and shows the error message.
                        genLevel = (from n in txtBxGenLevel.Text.Split(fileSeparatorChar) select Convert.ToInt32(n)).ToArray();
                        if (genLevel.Length < chBxListQIs.CheckedItems.Count)
                            throw new FormatException();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error: Please define valid generalization level!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //create maximum generalization level array
                    try
                    {
                        // This must have the same number of entries as genLevel, or getPrecision
                        // returns 0.
                        maxGenLevel = (from n in txtMaxGenLevel.Text.Split(fileSeparatorChar) select Convert.ToInt32(n)).ToArray();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error: Please define valid maximum generalization level!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    performGeneralization(genLevel.ToList());

                    // print precision and anonymity level to inform user
                    lblDgvDataPrecision.Text = String.Format("{0} %", Math.Round(getPrecision(genLevel.ToList(), maxGenLevel.ToList()) * 100, 2));
                    // k is measured over the QIs checked right now on the anonymized table.
                    lblDgvDataK.Text = string.Format("{0}", getAnonymityLevel(anonData, getGroupingClause()));
                    showQIs(anonData, getGroupingClause());
                }
                else
                    MessageBox.Show("Error: Please set maximum generalization level!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show("Error: Please set generalization level!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows every equivalence class of the given data with its size and its QI values
        /// in the generalized view.
        /// </summary>
        /// <param name="data">data to be grouped</param>
        /// <param name="groupingClause">columns that reference equivalence classes</param>
        private void showQIs(DataTable data, IEnumerable<string> groupingClause)
        {
            string qiLine = "";
            dgvGeneralizedView.DataSource = null;
            dgvGeneralizedView.Columns.Clear();
            dgvGeneralizedView.Columns.Add("K", "K");
            dgvGeneralizedView.Columns.Add("QI", "QI");

            foreach (dynamic group in getGrouping(data, groupingClause))
            {
                foreach (var qi in group.QIValues)
                    qiLine += qi.ToString() + " ";

                dgvGeneralizedView.Rows.Add(group.K, qiLine);
                qiLine = "";
            }

            lblStatusDgvGen1.Text = string.Format("{0}", dgvGeneralizedView.Rows.Cast<DataGridViewRow>().Count(row => !row.IsNewRow));
        }

        private void performGeneralization(List<int> genLevel)
        {
            int j = 0;

            //make generalization map firmly
            Dictionary<string, int> _QI = new Dictionary<string, int>();
            for (int i = 0; i < chBxListQIs.Items.Count; i++)
                if (chBxListQIs.GetItemChecked(i))
                    _QI.Add(chBxListQIs.Items[i].ToString(), genLevel[j++]);

            //perfom anonymization using Look Up Table strategy
            anonData = perfomDataAnonymization(originData, _QI, getUniqueIdentifiers()).Copy();

            //output anonymized data into Data grid view
            dgvData.DataSource = anonData;
        }

        private IEnumerable<string> getUniqueIdentifiers()
        {
            return chBxListUI.CheckedItems.Cast<object>().Select(item => item.ToString()).ToList();
        }

        private IEnumerable<string> getGroupingClause()
        {
            List<string> groupingClause = new List<string>();
            for (int i = 0; i < chBxListQIs.Items.Count; i++)
                if (chBxListQIs.GetItemChecked(i))
                    groupingClause.Add(chBxListQIs.Items[i].ToString());

            return groupingClause;
        }

        /// <summary>
        /// GUI event handler for the btnCalcPrecAnon button.
        /// It takes the defined QIs and calculates the current precision and anonymity level of these data anonymization
        /// settings. The results are printed afterwards in the RichTextBox control.
        /// </summary>
        /// <param name="sender"> source of the event</param>
        /// <param name="e">event data</param>
        private void btnCalcPrecAnon_Click(object sender, EventArgs e)
        {
            rTxtBxNodesOutput.Clear();

            //recalculate lattice if new max generalization value is entered
            if (LATTICE.Count == 0 || maxGenLevelchanged)
            {
                try
                {
                    LATTICE = buildLattice((from n in txtMaxGenLevel.Text.Split(fileSeparatorChar) select Convert.ToInt32(n)).ToList());
                }
                catch (Exception)
                {
                    MessageBox.Show("Error: Please set maximum generalization level!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (levelwiseLATTICE.Count == 0 || maxGenLevelchanged)
            {
                // 'progress' selects what bw_RunWorkerCompleted shows once the worker finishes. 1
                // lists the lattice, 2 goes straight to the solution.
                progress = 1;
                progressBar.Value = 0;
                progressCounter = 0;

                // Progress is reported as a node count, not a percentage, so the bar's maximum
                // must be the number of lattice nodes.
                progressBar.Maximum = LATTICE.Count;

                try
                {
                    // RunWorkerAsync throws InvalidOperationException while the worker is still
                    // busy, which lands in this catch. The worker gets the maximum levels and the
                    // checked QIs and UIs read here, as it must not read the controls itself.
                    bWorker.RunWorkerAsync(Tuple.Create((from n in txtMaxGenLevel.Text.Split(fileSeparatorChar) select Convert.ToInt32(n)).ToList(), getGroupingClause(), getUniqueIdentifiers()));
                }
                catch (Exception)
                {
                    MessageBox.Show("Error: Please set maximum generalization level!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
                showLevelwiseLattice();

            // The change flag is cleared even when the background run is still in progress.
            maxGenLevelchanged = false;
        }

        private void showLevelwiseLattice()
        {
            //add new _nodes and display them on output box
            rTxtBxNodesOutput.Text = "NODE:\t\tLEVEL\tPRECISION:\tk:\n";
            rTxtBxNodesOutput.Text += "-----------------------------------------------------------------------------------------\n";

            foreach (var level in levelwiseLATTICE)
            {
                foreach (Node _node in level.Value._nodeList)
                {
                    rTxtBxNodesOutput.Text += string.Format("{0}\t\t{1}\t{2} %\t\t{3}\n", printNode(_node.NodeIds), level.Key, Math.Round(_node.precision * 100, 2), _node.AnonymityLevel);

                    // greatestK keeps the largest k across all printed nodes and is the upper
                    // bound checked before searching.
                    if (_node.AnonymityLevel > greatestK)
                        greatestK = _node.AnonymityLevel;

                }
            }

            // Searching for an optimal solution needs levelwiseLATTICE, which exists only from
            // this point on.
            btnGetOptimalSolution.Enabled = true;
        }

        /// <summary>
        /// GUI event handler for the btnCalcPosSolutions button.
        /// It takes the defined QIs and calculates the current possible anonymity settings within the given boundaries.
        /// These boundaries are represented as list of values, which define the maximum generalization level for each QI.
        /// The results are printed afterwards in the RichTextBox control.
        /// </summary>
        /// <param name="sender"> source of the event</param>
        /// <param name="e">event data</param>
        private void btnCalcPosSolutions_Click(object sender, EventArgs e)
        {
            rTxtBxNodesOutput.Clear();

            if (txtMaxGenLevel.Text.Length != 0)
            {
                try
                {
                    // Recalculate anonymization lattice
                    // convert maxGeneralizationLevel into List<int>
                    int[] maxGenLevel = (from n in txtMaxGenLevel.Text.Split(fileSeparatorChar) select Convert.ToInt32(n)).ToArray();
                    LATTICE = buildLattice(maxGenLevel.ToList());

                    //perfom quick anonymization lattice calcuation with level-wise output on "rTxtBxNodesOutput"
                    int currentLevel = LATTICE.Last().Value;
                    string _line = "";

                    //iterate on dictionary from the end to start
                    foreach (KeyValuePair<List<int>, int> pair in LATTICE.Reverse<KeyValuePair<List<int>, int>>())
                    {
                        //if there are still nodes at same level, assemble dataline
                        //else add last line to output and build new line
                        if (currentLevel == pair.Value)
                            _line = printNode(pair.Key) + "\t" + _line;
                        else
                        {
                            // A level change flushes the finished line and starts the next one
                            // with the current node.
                            rTxtBxNodesOutput.Text += string.Format("Level {0}:\t\t{1}\n", currentLevel, _line);
                            _line = printNode(pair.Key) + "\t";
                        }

                        currentLevel = pair.Value;
                    }

                    // The lowest level is never flushed inside the loop and is written here.
                    rTxtBxNodesOutput.Text += string.Format("Level {0}:\t\t{1}\n", currentLevel, _line);
                }
                catch (Exception)
                {
                    MessageBox.Show("Error: Please define valid maximum generalization level!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
                MessageBox.Show("Error: No Quasi-Identifier defined!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion Active Component Functions

        #region Support Functions

        private void chBxListQIs_SelectedValueChanged(object sender, EventArgs e)
        {
            //default maximum generalization level mapping
            int checkedItems = chBxListQIs.CheckedItems.Count;
            string genLevel = "";
            string maxGenLevel = "";
            // Every checked QI starts at level 0. Its maximum comes from the matching LUT width,
            // the ZIP length, or 1 for unknown columns, where level 1 means full masking. Header
            // names outside these exact spellings fall to the default.
            for (int i = 0; i < checkedItems; i++)
            {
                if (genLevel.Length == 0)
                    genLevel = "0";
                else
                    genLevel += ",0";

                switch(chBxListQIs.CheckedItems[i].ToString())
                {
                    case "age":
                    case "Age":
                        if (maxGenLevel.Length != 0)
                            maxGenLevel += "," + maxGenLevelAge.ToString();
                        else
                            maxGenLevel += maxGenLevelAge.ToString();
                        break;
                    case "gender":
                    case "Sex":
                    case "sex":
                    case "Gender":
                        if (maxGenLevel.Length != 0)
                            maxGenLevel += "," + maxGenLevelGender.ToString();
                        else
                            maxGenLevel += maxGenLevelGender.ToString();
                        break;
                    case "race":
                    case "Race":
                        if (maxGenLevel.Length != 0)
                            maxGenLevel += "," + maxGenLevelRace.ToString();
                        else
                            maxGenLevel += maxGenLevelRace.ToString();
                        break;
                    case "ZIP code":
                    case "zip code":
                    case "Zip code":
                    case "Zip Code":
                    case "ZIP Code":
                        if (maxGenLevel.Length != 0)
                            maxGenLevel += "," + maxGenLevelZip.ToString();
                        else
                            maxGenLevel += maxGenLevelZip.ToString();
                        break;
                    default:
                        if (maxGenLevel.Length != 0)
                            maxGenLevel += ",1";
                        else
                            maxGenLevel += "1";
                        break;
                };                    
            }

            txtBxGenLevel.Text = genLevel;
            // Setting this text raises TextChanged, which marks the lattice for recomputation on
            // the next calculation.
            txtMaxGenLevel.Text = maxGenLevel;

            //highlight QIs
            foreach (var column in chBxListQIs.Items)
                dgvData.Columns[column.ToString()].DefaultCellStyle.BackColor = Color.White;

            foreach (var column in chBxListQIs.CheckedItems)
                dgvData.Columns[column.ToString()].DefaultCellStyle.BackColor = Color.LightGreen;
        }


        private void txtMaxGenLevel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCalcPosSolutions_Click(this, new EventArgs());
            }
        }

        private void txtBxGenLevel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnGeneralize_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Function to load data from a *csv-file into a DataTable.
        /// </summary>
        /// <param name="filepath">Emplacement of the file.</param>
        /// <param name="containsHeader">Flag to indicate file header.</param>
        /// <returns>Loaded data.</returns>
        private DataTable getData(string filepath, bool containsHeader = false)
        {
            DataTable data = new DataTable();

            // open file and config columns
            StreamReader sr = new StreamReader(File.OpenRead(filepath));
            var currentLine = new List<String[]>();
            bool configureCols = false;

            if (containsHeader)
            {
                // The first line defines the column names. Splitting is a plain comma split
                // without quote handling, so a quoted field containing a comma becomes two fields.
                string[] fileHeader = sr.ReadLine().Split(fileSeparatorChar);
                foreach (string header in fileHeader)
                    data.Columns.Add(header);
            }
            else
            {
                configureCols = true;
            }

            // read CSV-values
            while (!sr.EndOfStream)
            {
                string[] rows = sr.ReadLine().Split(fileSeparatorChar);

                if (configureCols)
                {
                    // Without a header, the first data row's field count fixes the columns
                    // Col1..ColN. Later rows with more fields than that throw when dr[i] is
                    // assigned.
                    for (int i = 1; i <= rows.Length; i++)
                        data.Columns.Add("Col" + i);

                    configureCols = false;
                }

                DataRow dr = data.NewRow();
                // Rows with fewer fields than columns leave the remaining cells empty (DBNull).
                for (int i = 0; i < rows.Length; i++)
                    dr[i] = rows[i];

                data.Rows.Add(dr);
            }

            sr.Close();
            return data;
        }

        /// <summary>
        /// Function to store anonymized data in a DataTable into a *csv-file.
        /// </summary>
        /// <param name="data">anonymized data.</param>
        /// <param name="filepath">Emplacement of the file.</param>
        /// <param name="includeHeader">Flag to indicate file header.</param>
        private void storeData(DataTable data, string filepath, bool includeHeader = false)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (includeHeader)
            {
                // The header comes from the table's columns, which by now lack the removed unique
                // identifiers.
                IEnumerable<string> columnNames = data.Columns.Cast<DataColumn>().
                                                  Select(column => column.ColumnName);
                stringBuilder.AppendLine(string.Join(fileSeparatorChar.ToString(), columnNames));
            }

            foreach (DataRow row in data.Rows)
            {
                // get column entries per row
                IEnumerable<string> fields = row.ItemArray.Select(field => field.ToString());
                // Fields are joined as-is with no quoting, so values containing the separator
                // change the column count when the file is read back.
                stringBuilder.AppendLine(string.Join(fileSeparatorChar.ToString(), fields));
            }

            File.WriteAllText(filepath, stringBuilder.ToString());
        }


        /// <summary>
        /// Function to anonymize data at specific quasi-identifier columns by applying generalization.
        /// The basic idea is to replace specific values with a less distinguishable symbol, that still
        /// has a semantic meaning of the original value. This is done by using a specific Look Up Table (LUT) per QI.
        /// 
        /// Example usage of substitutionalGeneralization:
        /// Replaces zipCodes with the substitutingChar.
        /// ZIP-code 90210 has generalization level 2 -> 902** -> 9**** -> *****
        /// 
        /// Example usage of incremental/maskingGeneralization:
        /// Replaces an attribute with the same attribute of a certain value.
        /// 
        /// The example above can apply, due to the fact that a zipCodeLength is defined.
        /// Either way generalization can be stopped early, as the resulting value will always stay the same. 
        /// </summary>
        /// <param name="data">Data structure to anonymize</param>
        /// <param name="QI">
        /// A dictionary that maps a quasi-identifier's column name to the corresponding generalization level.
        /// </param>
        /// <param name="uniqueIdentifiers">Columns that are removed from the result.</param>
        /// <returns>Anonymized data specified by the quasi-identifier at a specific level.</returns>
        private DataTable perfomDataAnonymization(DataTable data, Dictionary<string, int> QI, IEnumerable<string> uniqueIdentifiers)
        {
            // copy data object to new reference (Clone() does not copy records)
            DataTable anonymizedData = data.Copy();

            // generalization per quasi-identifier (QI)
            foreach (KeyValuePair<string, int> qidentifier in QI)
            {
                // QI specific generalization
                switch (qidentifier.Key)
                {
                    case "age":
                    case "Age":
                        if (ageLUT != null)
                        {
                            foreach (DataRow row in anonymizedData.Rows)
                                row["Age"] = incrementalGeneralization(row["Age"].ToString(), qidentifier.Value, ageLUT);
                        }
                        else
                        {
                            if (qidentifier.Value > 0)
                            {
                                foreach (DataRow row in anonymizedData.Rows)
                                    row[qidentifier.Key] = substitutingChar;
                            }
                        }
                        break;
                    case "gender":
                    case "Sex":
                    case "sex":
                    case "Gender":
                        if (genderLUT != null)
                        {
                            foreach (DataRow row in anonymizedData.Rows)
                                row[qidentifier.Key] = incrementalGeneralization(row[qidentifier.Key].ToString(), qidentifier.Value, genderLUT);
                        }
                        else
                        {
                            if (qidentifier.Value > 0)
                            {
                                foreach (DataRow row in anonymizedData.Rows)
                                    row[qidentifier.Key] = substitutingChar;
                            }
                        }
                        break;
                    case "race":
                    case "Race":
                        if (raceLUT != null)
                        {
                            foreach (DataRow row in anonymizedData.Rows)
                                row["Race"] = incrementalGeneralization(row["Race"].ToString(), qidentifier.Value, raceLUT);
                        }
                        else
                        {
                            if (qidentifier.Value > 0)
                            {
                                foreach (DataRow row in anonymizedData.Rows)
                                    row[qidentifier.Key] = substitutingChar;
                            }
                        }
                        break;
                    case "ZIP code":
                    case "zip code":
                    case "Zip code":
                    case "Zip Code":
                    case "ZIP Code":
                        foreach (DataRow row in anonymizedData.Rows)
                            row["ZIP Code"] = substitutionalGeneralization(
                                input: row["ZIP Code"].ToString(),
                                subChar: substitutingChar,
                                level: qidentifier.Value,
                                pad: zipCodeLength);
                        break;
                    default:
                        // Columns without their own rule have only two states. Level 0 leaves
                        // values unchanged, and any level above 0 replaces every cell with the
                        // substitution character.
                        if (qidentifier.Value > 0)
                        {
                            foreach (DataRow row in anonymizedData.Rows)
                                row[qidentifier.Key] = substitutingChar;
                        }
                        break;
                };
            }

            //remove NUIs from table
            foreach (string uniqueIdentifier in uniqueIdentifiers)
                anonymizedData.Columns.Remove(uniqueIdentifier);

            return anonymizedData;
        }


        /// <summary>
        /// Replaces the last 'level'-characters of a string with substitutingChar and padds it with zeros until the size
        /// has reached the given size.
        /// Example: "90210", Level 2 -> "902**"
        /// </summary>
        /// <param name="input">Original string.</param>
        /// <param name="subChar">character to replace parts of the original input.</param>
        /// <param name="level">Depth of generalization.</param>
        /// <param name="pad">Maximum string size, empty positions filled with '0'.</param>
        /// <returns>Generalized string.</returns>
        private string substitutionalGeneralization(string input, string subChar, int level, int pad)
        {
            // Keeps all but the last 'level' characters, appends 'level' substitution characters,
            // then left-pads with '0' to 'pad' characters. For "90210" at level 2 this gives
            // "902**". For "801" at level 1 it gives "80*", padded to "0080*". A level larger than
            // the input length replaces the whole value, so "801" at level 4 gives "0****". At
            // level 0 the value only gets padded.
            return (input.Substring(0, input.Length - Math.Min(level, input.Length)) + repeatString(subChar, level)).PadLeft(pad, '0');
        }

        /// <summary>
        /// Returns the correct generalized string by using a given LUT. The original values are held in the
        /// column "Level 0", the generalized values in the columns of the following levels.
        /// 
        /// Example: "10557", "2" -> "Germany"
        /// 
        /// Every value within the "Level 0" column has to be unique, as the search algorithm will always return the first match.
        /// If no match is found, the input is returned unchanged.
        /// </summary>
        /// <param name="input">Value that should be generalized</param>
        /// <param name="level">depth of generalization</param>
        /// <param name="LUT">lookup table as DataTable</param>
        /// <returns>generalized value as string of the given input</returns>
        private string incrementalGeneralization(string input, int level, DataTable LUT)
        {
            foreach (DataRow row in LUT.Rows)
            {
                // Matching is an exact ordinal-style string comparison against the "Level 0"
                // column, and the first matching row wins. row[level] then indexes by column
                // position, so level n reads the n-th column after the original-value column. This
                // only works while the LUT file keeps its columns in level order with "Level 0"
                // first. A level greater than the number of level columns throws
                // IndexOutOfRangeException.
                if (row["Level 0"].ToString().CompareTo(input) == 0)
                    return row[level].ToString();
            }
            // Values missing from the LUT pass through unchanged at every level, so they can stay
            // unique and lower the resulting k.
            return input;
        }

        /// <summary>
        /// Helping function to repeat a string multiple times.
        /// </summary>
        /// <param name="value">given string</param>
        /// <param name="count">amount of repeats</param>
        /// <returns>repeated string</returns>
        public static string repeatString(string value, int count)
        {
            // The capacity is the final length, so the builder never grows. A count of 0 yields an
            // empty string.
            return new StringBuilder(value.Length * count).Insert(0, value, count).ToString();
        }

        /// <summary>
        /// Function to perfom LINQ Group-By expressions with a generic column storage to determine quasi-identifier within
        /// equivalence classes.
        /// From MSDN:
        /// The System.Linq.Enumerable.GroupBy<TSource,TKey>(System.Collections.Generic.IEnumerable<TSource>,System.Func<TSource,TKey>)
        /// method returns a System.Collections.Generic.IEnumerable<System.Linq.IGrouping<TKey, TSource>>,
        /// where each System.Linq.IGrouping<TKey, TSource> object contains a sequence of objects and a key.
        /// 
        /// Example:
        /// Age     Gender  ZIP
        /// 24      M       52066
        /// 24      M       52066
        /// group by Age, Gender, Zip -> K = 2, QIValues = (24, M, 52066)
        /// </summary>
        /// <param name="data">Data to find quasi-identifier by grouping them into equivalence classes.</param>
        /// <param name="groupingClause">Columns that reference equivalence classes.</param>
        /// <returns>A grouped by representation of the actual data.</returns>
        private IEnumerable<object> getGrouping(
            DataTable data,
            IEnumerable<string> groupingClause)
        {
            //cast original table as enumerable to perform linq queries
            IEnumerable<System.Data.DataRow> queryEnum = data.AsEnumerable();

            var groupedData =

            //perform grouping
            queryEnum.GroupBy(r => new NTuple<object>(from column in groupingClause select r[column])).

            //select columns
            // The anonymous type is read back through dynamic in showQIs and
            // getAnonymityLevel. The property names K and QIValues must stay in step with those
            // readers, or they fail at run time.
            Select(g => new { K = g.Count(), QIValues = g.Key.Values.ToList() }).ToList();

            return groupedData;
        }

        /// <summary>
        /// Function to get the anonymity level of a given dataset respective to a list of quasi-identifiers.
        /// It groups the dataset by the given grouping clause and then gives back the minimum count of all groups.
        /// Count = 1 -> in this group the anonymityLevel is 1-anonymous
        /// 
        /// k = 1-anonymous -> at least 1 row has unique identifier at index
        /// </summary>
        /// <param name="data">Data to evaluate.</param>
        /// <param name="groupingClause">Grouping clause according to identifiers.</param>
        /// <returns>Anonymity level.</returns>
        private int getAnonymityLevel(DataTable data, IEnumerable<string> groupingClause)
        {
            var groupedData = getGrouping(data, groupingClause);
            // The start value is the row count, and the minimum group size is kept. Groups of
            // sizes 3, 2 and 5 give k = 2. An empty table has no groups and returns 0.
            int anonymityLevel = data.Rows.Count;

            foreach (dynamic group in groupedData)
            {
                if (anonymityLevel > group.K)
                    anonymityLevel = group.K;
            }
            return anonymityLevel;
        }

        /// <summary>
        /// Builds a decision lattice using generalization and unifies equal generalizations. 
        /// This algorithm iterates num(QI)*|lattice.Keys| times and creates dynamically a level wise
        /// lattice structure.
        /// </summary>
        /// <param name="QI">maximum generalization levels per QI using the current generalization methodes and the desired data</param>
        /// <returns>Hierarchical decision tree.</returns>
        private Dictionary<List<int>, int> buildLattice(List<int> QI)
        {
            Dictionary<List<int>, int> lattice = new Dictionary<List<int>, int>();
            List<List<int>> levelLattice = new List<List<int>>();
            List<List<int>> previousLevelLattice = new List<List<int>>();
            int boundary = 0;

            //add lowest node (0,0)
            lattice.Add(new int[QI.Count].ToList(), boundary++);
            levelLattice.Add(new int[QI.Count].ToList());

            //Iterate till the most general lattice node (3,4) is reached
            //Lattice-levels consists of all lattice-nodes (\dots,i,\dots) with sum of i over j levels (sum_j i_j = level)
            while (levelLattice.Count != 0)
            {
                // Each pass derives the next level only from the previous one, so the loop ends
                // once every node has hit the maxima and no increments remain. For maxima (1,2)
                // the levels are: 0: (0,0); 1: (1,0),(0,1); 2: (1,1),(0,2); 3: (1,2). That is 6
                // nodes, the product of (max+1) per QI.
                previousLevelLattice = getSubsequentGeneralizations(levelLattice, QI);
                foreach (List<int> level in previousLevelLattice)
                    lattice.Add(level, boundary);

                boundary++;
                levelLattice = previousLevelLattice;
            }
            return lattice;
        }


        /// <summary>
        /// Function to get all subsequent decision options of a given lattice-node (\dots ,i, \dots), so
        /// each possible generalization level increase of each lattice-node.
        /// 
        /// This function iterates all nodes within a level and increments each QI of each of its nodes by 1.
        /// This is done until the lattice-node (\dots, infij, \dots) with i_j \in QI reaches (3,4).
        /// After a successfull increment, it is checked whether this new lattice-node is already existent.
        /// Iteration and increment is done for all possible lattice-nodes of a level and then for all nodes of previous levels
        /// </summary>
        /// <param name="latticeLevel">Current level of lattice.</param>
        /// <param name="latticeRootNode">Highest level of lattice, that can be reached with the current QIs and their LUTs.</param>
        /// <returns>List of all subsequent possible decisions.</returns>
        private List<List<int>> getSubsequentGeneralizations(List<List<int>> latticeLevel, List<int> latticeRootNode)
        {
            List<List<int>> subsequentDecisionOptions = new List<List<int>>();
            int index = 0;

            //iterate through lattice nodes of one level
            foreach (List<int> _latticeNode in latticeLevel)
            {
                foreach (int config in _latticeNode)
                {
                    //check incremental generalization case
                    if (config < latticeRootNode[index])
                    {
                        //a) convert node
                        //b) deep copy node for each qi
                        int[] array_copy = _latticeNode.ToArray();
                        //modify copy
                        array_copy[index]++;

                        //check for lattice existence
                        if (!nodeExistenceCheck(subsequentDecisionOptions, array_copy.ToList()))
                            //add modified lattice
                            subsequentDecisionOptions.Add(array_copy.ToList());
                    }

                    index++;
                }
                // index tracks the QI position inside the current node and must restart for each
                // node.
                index = 0;
            }

            return subsequentDecisionOptions;
        }

        /// <summary>
        /// Helping function to check, whether a decision node already exists in a list of decision nodes
        /// </summary>
        /// <param name="list">list that contains decision nodes</param>
        /// <param name="node">node to be checked</param>
        /// <returns>true if node is found within list</returns>
        private bool nodeExistenceCheck(List<List<int>> list, List<int> node)
        {
            int hits = 0;
            foreach (List<int> latticeNode in list)
            {
                //iterate through levels
                for (int i = 0; i < latticeNode.Count; i++)
                    if (latticeNode[i] == node[i])
                        hits++;

                //check on given min values
                if (hits == node.Count)
                    return true;

                hits = 0;
            }
            return false;
        }

        /// <summary>
        /// Helping function to make a lattice-node readable.
        /// </summary>
        /// <param name="node">lattice-node</param>
        /// <returns>string representation</returns>
        private string printNode(List<int> node)
        {
            string line = "";

            if (node != null)
            {
                for (int i = 0; i < node.Count; i++)
                {
                    // A single entry prints as "( a )". Otherwise the output is "( a,", then "b,",
                    // ending with "z )".
                    if (i == 0 && i == node.Count - 1)
                        line += string.Format("( {0} )", node[i]);
                    else if (i == node.Count - 1)
                        line += string.Format("{0} )", node[i]);
                    else if (i == 0)
                        line += string.Format("( {0},", node[i]);
                    else
                        line += string.Format("{0},", node[i]);

                }
            }

            return line;
        }

        /// <summary>
        /// a measurement of data quality
        /// </summary>
        /// <param name="node">lattice-node with the applied generalization levels</param>
        /// <param name="rootNode">maximum generalization levels</param>
        /// <returns>average ratio of applied to maximum generalization level</returns>
        private double getPrecision(List<int> node, List<int> rootNode)
        {
            double precision = 0;

            //safety for division by zero
            if (node.Count == rootNode.Count)
            {
                //calculate precision
                for (int i = 0; i < node.Count; i++)
                    precision += Convert.ToDouble(node[i]) / Convert.ToDouble(rootNode[i]);

                precision /= node.Count;
            }

            return precision;
        }

        private void btnGetOptimalSolution_Click(object sender, EventArgs e)
        {
            // A non-numeric k stops here, before showSolution reads it again.
            int k;
            if (!int.TryParse(txtK.Text, out k))
            {
                MessageBox.Show("Error: Please define valid anonymization level (k)!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //recalculate lattice if new max generalization value is entered
            if (LATTICE.Count == 0 || maxGenLevelchanged)
            {
                try
                {
                    LATTICE = buildLattice((from n in txtMaxGenLevel.Text.Split(fileSeparatorChar) select Convert.ToInt32(n)).ToList());
                }
                catch (Exception)
                {
                    MessageBox.Show("Error: Please define valid maximum generalization level!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //recalculate levelwise information (precision, k) of each node if new
            //max values are entered
            if (levelwiseLATTICE.Count == 0 || maxGenLevelchanged)
            {
                // Same hand-off as in btnCalcPrecAnon_Click, but ending in showSolution.
                progress = 2;
                progressBar.Value = 0;
                progressCounter = 0;
                progressBar.Maximum = LATTICE.Count;

                try
                {
                    bWorker.RunWorkerAsync(Tuple.Create((from n in txtMaxGenLevel.Text.Split(fileSeparatorChar) select Convert.ToInt32(n)).ToList(), getGroupingClause(), getUniqueIdentifiers()));
                }
                catch (Exception)
                {
                    MessageBox.Show("Error: Please set maximum generalization level!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                //if levelLattice was already determinded and calculated do not repeat whole calculation
                if (k > greatestK)
                    MessageBox.Show("Error: selected anonymization level (k) is too high!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    showSolution();
            }

            // Cleared here as well, so a later precision or solution request reuses the lattice
            // just computed.
            maxGenLevelchanged = false;
        }

        /// <summary>
        /// shows k-minimal nodes and the optimal solution on the rTxtBxNodesOutput box.
        /// Optimal solution is still subject to change by some client needs
        /// </summary>
        private void showSolution()
        {
            //calculate optimal generalization
            List<Node> kMinimalNodes = getKMinimalNodes(levelwiseLATTICE, Convert.ToInt32(txtK.Text), (from n in txtMaxGenLevel.Text.Split(fileSeparatorChar) select Convert.ToInt32(n)).ToList());

            //display found k-minimal solutions
            rTxtBxNodesOutput.Text = "k-MINIMAL NODE(s):\nNODE\t\tk\tPRECISION\n";
            rTxtBxNodesOutput.Text += "-----------------------------------------------------------------------\n";
            foreach (Node _node in kMinimalNodes)
                rTxtBxNodesOutput.AppendText(printNode(_node.NodeIds) + "\t\t" + _node.AnonymityLevel.ToString() + "\t" + Math.Round(_node.precision * 100, 2).ToString() + " %\n");

            //display global optimum
            Node _optSolution = getGloballyOptimalSolution(kMinimalNodes);
            if (_optSolution != null)
            {
                rTxtBxNodesOutput.AppendText("\nOPTIMAL SOLUTION:\n");
                rTxtBxNodesOutput.AppendText(printNode(_optSolution.NodeIds) + "\t\t" + _optSolution.AnonymityLevel.ToString() + "\t" + Math.Round(_optSolution.precision * 100, 2).ToString() + " %\n");

                if (MessageBox.Show(string.Format("Do you want to apply the optimal solution '{0}' ({1}-anonymity, {2}% data loss) on the data?",
                    printNode(_optSolution.NodeIds),
                    _optSolution.AnonymityLevel,
                    Math.Round(_optSolution.precision * 100, 2)),
                    "Apply Optimal Solution",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    performGeneralization(_optSolution.NodeIds);

                    //refresh textboxes
                    txtBxGenLevel.Text = printNode(_optSolution.NodeIds).Substring(2, printNode(_optSolution.NodeIds).Length - 4);
                    lblDgvDataPrecision.Text = string.Format("{0} %", Math.Round(_optSolution.precision * 100, 2));
                    lblDgvDataK.Text = string.Format("{0}", _optSolution.AnonymityLevel);
                    showQIs(anonData, getGroupingClause());
                }
            }
        }

        /// <summary>
        /// restructures a given lattice decision tree into a list wise kvp list
        /// </summary>
        /// <param name="lattice">decision tree</param>
        /// <param name="maxGeneralization">to calculate the precision</param>
        /// <param name="groupingClause">checked QIs</param>
        /// <param name="uniqueIdentifiers">checked UIs</param>
        /// <returns>a more level oriented lattice</returns>
        private Dictionary<int, nodePair> getLevelwiseLattice(Dictionary<List<int>, int> lattice, List<int> maxGeneralization, IEnumerable<string> groupingClause, IEnumerable<string> uniqueIdentifiers)
        {
            Dictionary<int, nodePair> levelLattice = new Dictionary<int, nodePair>();
            List<Node> levelWisenodeInformation = new List<Node>();
            Node _node;
            nodePair _nodeList;

            //add initial value
            int boundary = 0;

            foreach (KeyValuePair<List<int>, int> pair in lattice)
            {
                progressCounter++;

                //generalize data with current node
                int j = 0;
                Dictionary<string, int> _QI = new Dictionary<string, int>();

                //only use checked columns
                foreach (string qi in groupingClause)
                    _QI.Add(qi, pair.Key[j++]);

                // Every node regenerates the whole table from originData, so each lattice node
                // costs a full pass over all rows and QIs. The table stays local, so anonData keeps
                // the generalization the user applied.
                DataTable nodeData = perfomDataAnonymization(originData, _QI, uniqueIdentifiers);

                // nodes group detection
                if (boundary != pair.Value)
                {
                    // The list is copied before Clear below, so the stored level keeps its nodes.
                    _nodeList._nodeList = levelWisenodeInformation.ToList();
                    _nodeList._taggingFlag = false;
                    levelLattice.Add(boundary, _nodeList);
                    levelWisenodeInformation.Clear();
                    boundary = pair.Value;
                }

                _node = new Node();
                _node.NodeIds = pair.Key;
                _node.precision = getPrecision(pair.Key, maxGeneralization);
                // k is measured on the just-generalized table, using the QI columns checked when
                // the run started. Changing the QI selection after this run leaves stale k values
                // in levelwiseLATTICE.
                _node.AnonymityLevel = getAnonymityLevel(nodeData, groupingClause);
                levelWisenodeInformation.Add(_node);

                // handle last level and add last nodeList to output
                if (pair.Key == lattice.Last().Key)
                {
                    _nodeList._nodeList = levelWisenodeInformation.ToList();
                    _nodeList._taggingFlag = false;
                    levelLattice.Add(boundary, _nodeList);
                }

                //report progress
                bWorker.ReportProgress(progressCounter);
            }

            return levelLattice;
        }

        /// <summary>
        /// loads an levelwise kvp lattice and checks for k-minimal solutions by a binary search algorithm.
        /// levels will be tagged after search for faster processing on subsequent k-minimal queries
        /// </summary>
        /// <param name="lvLattice">levelwise list to be searched in</param>
        /// <param name="k">depth of privacy</param>
        /// <param name="rootNode">most general node for precision calc</param>
        /// <returns>a list of k-minimal nodes</returns>
        private List<Node> getKMinimalNodes(Dictionary<int, nodePair> lvLattice, int k, List<int> rootNode)
        {
            List<Node> kMinimalSolutions = new List<Node>();

            //being sure that there exists lvLattice information
            if (lvLattice.Count == 0)
                return null;

            //find k-minimal solution with binary search
            untagLatticeLevels(lvLattice);
            // The search covers level indices 0 through Count-1. The mid level never reaches eNode,
            // so eNode is Count, and previousLevel -1 lets a lattice of one level check level 0.
            findKMinimalNodes(0, lvLattice.Count, k, lvLattice, kMinimalSolutions, -1);

            return kMinimalSolutions;
        }

        /// <summary>
        /// takes the list of k-minimal solutions and returns a node the represents the solution with the minmal precision loss
        /// </summary>
        /// <param name="kMinimalNodes">k-minimal solutions from binary search</param>
        /// <returns>optimal node</returns>
        private Node getGloballyOptimalSolution(List<Node> kMinimalNodes)
        {
            // With an empty list null is returned.
            Node opt = null;

            //compare minimal k-solutions and find globally optimal solution
            if (kMinimalNodes.Count > 0)
            {
                // Any real precision is at most 1, so the first node always replaces this start
                // value. Ties keep the earliest node in the list.
                double precision = 1.01; //max precision could be 1 (100%), so just needs to be higher then 1
                foreach (Node current in kMinimalNodes)
                {
                    // The lowest value wins, because precision measures the share of
                    // generalization applied.
                    if (current.precision < precision)
                    {
                        opt = current;
                        precision = current.precision;
                    }
                }
            }

            return opt;
        }

        /// <summary>
        /// Exploratory k-minimal solution search with a binary search-like approach to find the nodes that have an anonymity level >= k
        /// and have the lowest level of all possible solutions.
        /// </summary>
        /// <param name="sNode">start level of the search</param>
        /// <param name="eNode">end level of the search</param>
        /// <param name="k">privacy level</param>
        /// <param name="nodesDict">level-wised kvp-lattice representation</param>
        /// <param name="kMinimalSolutions">nodes that fullfil the valid property of secure k-anonymity</param>
        /// <param name="previousLevel">to avoid deadlock states within the search</param>
        private void findKMinimalNodes(int sNode, int eNode, int k, Dictionary<int, nodePair> nodesDict, List<Node> kMinimalSolutions, int previousLevel)
        {
            //calc search boundary levels and tag available as already checked
            int currentLevelIx = ((sNode + eNode) / 2);
            bool flag = false;
            bool first = true;

            //check on nodes that are within a valid k-anonymity range 
            if (currentLevelIx != previousLevel && nodesDict.Values.ElementAt(currentLevelIx)._taggingFlag == false)
            {
                nodesDict = tagLatticeLevel(nodesDict, currentLevelIx);

                foreach (Node _node in nodesDict.Values.ElementAt(currentLevelIx)._nodeList)
                {
                    if (_node.AnonymityLevel >= k)
                    {
                        if (first)
                        {
                            // The list is cleared once per level and only when that level has a
                            // qualifying node. The result then always holds the nodes of the
                            // lowest level checked so far that reached k.
                            kMinimalSolutions.Clear();
                            first = false;
                        }

                        kMinimalSolutions.Add(_node);
                        flag = true;
                    }
                }
                //end is reached, check has to stop searching for k-minimal solutions
                if (flag)
                    findKMinimalNodes(sNode, currentLevelIx, k, nodesDict, kMinimalSolutions, currentLevelIx);
                else if (currentLevelIx < nodesDict.Count)
                    findKMinimalNodes(currentLevelIx, eNode, k, nodesDict, kMinimalSolutions, currentLevelIx);
            }
        }

        /// <summary>
        /// takes a kvp-lattice and sets the flag of _taggingflag at a given level
        /// </summary>
        /// <param name="nodesDict">lattice</param>
        /// <param name="atLevel">boundary to be tagged</param>
        /// <returns>modified lattice</returns>
        private Dictionary<int, nodePair> tagLatticeLevel(Dictionary<int, nodePair> nodesDict, int atLevel, bool flag = true)
        {
            nodePair _tupel;
            _tupel._nodeList = nodesDict.Values.ElementAt(atLevel)._nodeList;
            _tupel._taggingFlag = flag;

            // nodePair is a struct, so the changed copy has to be written back into the
            // dictionary. Keys equal the level numbers 0..n-1 in insertion order, which is why
            // ElementAt(atLevel) and [atLevel] address the same entry.
            nodesDict[atLevel] = _tupel;

            return nodesDict;
        }

        /// <summary>
        /// takes a kvp-lattice structure and removes all _taggingflags
        /// </summary>
        /// <param name="nodesDict">current structure</param>
        private void untagLatticeLevels(Dictionary<int, nodePair> nodesDict)
        {
            nodePair _tupel;
            for (int i = 0; i < nodesDict.Count; i++)
            {
                _tupel._nodeList = nodesDict.Values.ElementAt(i)._nodeList;
                _tupel._taggingFlag = false;
                // Same write-back as in tagLatticeLevel. This assumes keys 0..Count-1, which
                // getLevelwiseLattice produces.
                nodesDict[i] = _tupel;
            }
        }
        #endregion Support Functions

        #region background worker functions
        /// <summary>
        /// This event handler is where the actual,
        /// potentially time-consuming work is done.
        /// 
        /// It calculates a complete lattice data anonymization structure by using
        /// the possible numbers of generalization of each selected QI (parameter QI).
        /// </summary>
        /// <param name="sender">source of event</param>
        /// <param name="e">event data</param>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // maximum levels, checked QIs and checked UIs, read on the GUI thread
            Tuple<List<int>, IEnumerable<string>, IEnumerable<string>> input = (Tuple<List<int>, IEnumerable<string>, IEnumerable<string>>)e.Argument;

            //recalculate precision and anonymity level
            levelwiseLATTICE = getLevelwiseLattice(LATTICE, input.Item1, input.Item2, input.Item3);
        }

        /// <summary>
        /// simple progress reporter due to intense labeling algorithms
        /// </summary>
        /// <param name="sender">source of event</param>
        /// <param name="e">event data</param>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This function fires on the UI thread so it's safe to edit 
            // the UI control directly, no funny business with Control.Invoke :)
            progressBar.Value = e.ProgressPercentage;
            // ProgressPercentage carries the node counter here. Node 30 of 120 is displayed as
            // 25%.
            txtProgressText.Text = string.Format("{0}% (Node {1} of {2})", Math.Round(Convert.ToDouble(e.ProgressPercentage) / Convert.ToDouble(progressBar.Maximum) * 100), e.ProgressPercentage, progressBar.Maximum);
        }

        /// <summary>
        /// This event handler deals with the results of the
        /// background operation. 
        /// </summary>
        /// <param name="sender">source of event</param>
        /// <param name="e">event data</param>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
            }
            else if (e.Error != null)
            {
                MessageBox.Show(string.Format("Error occured: {0}", e.Error.Message), "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Results are shown only when the worker neither was cancelled nor threw.
                switch (progress)
                {
                    case 1: showLevelwiseLattice(); break;
                    case 2: showSolution(); break;
                    default: break;
                }

                bWorker.Dispose();
            }
        }
        #endregion background worker functions

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            InfoForm info = new InfoForm();
            info.Show();
        }

        private void txtMaxGenLevel_TextChanged(object sender, EventArgs e)
        {
            maxGenLevelchanged = true;
        }

        private void chBxListUI_SelectedValueChanged(object sender, EventArgs e)
        {
            // The QI list is rebuilt from all columns and then emptied of the checked UIs, so a
            // column can never be both. Earlier QI checks are lost.
            chBxListQIs.Items.Clear();

            foreach (DataColumn DC in originData.Columns)
                chBxListQIs.Items.Add(DC.ColumnName);

            foreach (var checkItem in chBxListUI.CheckedItems)
            {
                int i = 0;
                foreach (var item in chBxListQIs.Items)
                {
                    if (item.ToString().Equals(checkItem.ToString()))
                    {

                        break;
                    }
                    i++;
                }
                // This removes the index at which the UI name was found in the rebuilt list.
                chBxListQIs.Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// This is a value type, so changing a stored entry means writing a new copy back into the
        /// dictionary.
        /// </summary>
        public struct nodePair
        {
            public List<Node> _nodeList;
            public bool _taggingFlag;
        };

    }
}
