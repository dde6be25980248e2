/*
 * Exercises Form1 end to end by invoking its private event handlers through reflection and reading
 * its private controls and fields, as a user's clicks would reach them. Most tests build a form,
 * load a temporary CSV through the load handler, check quasi-identifiers, and then drive
 * generalization, lattice listing, precision and k calculation, the optimal search or saving.
 * Modal dialogs block the handler that opens them, so Answer runs a UI timer that answers them
 * from inside their own message loop and collects what they said. Handlers that start the
 * background worker are followed by a message pump, so results are read only after the worker has
 * finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DataAnonymization.Tests
{
    /// <summary>
    /// One test per job of Form1, driven through its private handlers and fields as the program joins them.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// The handlers and fields that Call and Get reach are private instance members, so these
        /// flags are all they need.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A static constructor runs once before the class is first used, so every test starts in
        /// the build output folder that holds ./LUT/.
        /// </summary>
        static Form1Tests()
        {
            // ./LUT/ is relative to the working folder, as for the start command.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        #region helpers
        private static object Call(object target, string method, params object[] args)
        {
            // GetMethod searches only the runtime type, so the handler must be declared on Form1
            // itself; args are passed in order as its parameters.
            return target.GetType().GetMethod(method, Private).Invoke(target, args);
        }

        private static T Get<T>(object target, string field)
        {
            Type type = target.GetType();
            // GetField does not return private fields declared on a base class, so the loop climbs
            // BaseType until a type declares the field; if none does, type becomes null and the
            // next call throws.
            while (type.GetField(field, Private) == null)
                type = type.BaseType;
            return (T)type.GetField(field, Private).GetValue(target);
        }

        private static void Click(Form1 form, string handler)
        {
            // Sender is the form itself and the arguments are EventArgs.Empty, matching a standard
            // click handler's signature.
            Call(form, handler, form, EventArgs.Empty);
        }

        private static string TempCsv(string content)
        {
            // A fresh Guid name keeps tests from sharing a file; the save test later matches this
            // Guid form in the name the form suggests.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            // With null content no file is created, so a save test can use File.Exists to see
            // whether the form wrote the path.
            if (content != null)
                File.WriteAllText(path, content);
            return path;
        }

        private static string[] Rows(DataTable data)
        {
            // A DBNull cell joins as an empty field, which is why a missing Age shows as "Ben,".
            return data.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)).ToArray();
        }

        /// <summary>
        /// Shows a Form1 and loads the given CSV through btnLoadData_Click.
        /// </summary>
        private static Form1 Load(string csv)
        {
            Form1 form = new Form1();
            form.Show();
            // The file dialog that btnLoadData_Click opens is answered with a new temp file
            // holding the CSV.
            Answer(DialogResult.OK, () => Click(form, "btnLoadData_Click"), TempCsv(csv));
            return form;
        }

        /// <summary>
        /// Checks the named items of a check list and raises its handler, as a click does.
        /// </summary>
        private static void Check(Form1 form, string list, params string[] names)
        {
            CheckedListBox box = Get<CheckedListBox>(form, list);
            // IndexOf gives -1 for a name that is not listed, and SetItemChecked then throws, so
            // names must match the column headers exactly.
            foreach (string name in names)
                box.SetItemChecked(box.Items.IndexOf(name), true);
            // Checking an item does not change the selection, so the handler is invoked by name to
            // make the form react as it would to a click.
            Click(form, list + "_SelectedValueChanged");
        }

        /// <summary>
        /// Runs the action and answers each dialog that it shows: a message box with the given answer, a file
        /// dialog with the given file. Returns the messages and the file names that the file dialogs suggested.
        /// It reads the fields of Mono's message box and file dialog forms.
        /// </summary>
        private static List<string> Answer(DialogResult answer, Action action, string file = null)
        {
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and a modal dialog keeps pumping
            // messages while its ShowDialog call blocks action, so a tick can answer the dialog
            // that action waits on.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal forms still without a result are answered, so a dialog answered
                    // in an earlier tick but not yet closed is not answered twice; ToList copies
                    // the set because closing forms changes OpenForms.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                    {
                        // Message boxes are recognised by class name; every other modal form is
                        // treated as a file dialog.
                        if (box.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add(Get<string>(box, "msgbox_text"));
                            // Setting DialogResult on a modal form closes it and makes its
                            // ShowDialog return this value.
                            box.DialogResult = answer;
                        }
                        else
                        {
                            FileDialog dialog = Get<FileDialog>(box, "owner");
                            ComboBox fileName = Get<ComboBox>(dialog, "fileNameComboBox");
                            // The suggested name is recorded before it is replaced, so a caller
                            // can check what the form proposed.
                            messages.Add(fileName.Text);
                            fileName.Text = file;
                            // Clicking the dialog's accept button commits the file name just
                            // entered.
                            Get<Button>(dialog, "openSaveButton").PerformClick();
                        }
                    }
                };
                timer.Start();
                // The timer runs through the whole action and is disposed when it returns, so no
                // tick fires afterwards.
                action();
            }
            return messages;
        }

        /// <summary>
        /// Clicks a button that starts the background worker and pumps messages until the worker has reported back.
        /// </summary>
        private static void RunWorker(Form1 form, string handler)
        {
            Click(form, handler);
            // The handler returns once the worker starts; DoEvents runs the progress and
            // completion messages on this thread until IsBusy turns false.
            while (Get<BackgroundWorker>(form, "bWorker").IsBusy)
                Application.DoEvents();
            // One more pass handles messages still queued at the moment IsBusy turned false.
            Application.DoEvents();
        }
        #endregion helpers

        [Fact]
        public void Start_MainOpensForm1WithArtAndLookUpTables()
        {
            string title = null;
            bool art = false;
            int[] maxLevels = null;
            // The first tick can only run once Main's Application.Run is pumping messages, so it
            // sees the live main form.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Stopped at once so a single tick inspects and closes the form.
                    timer.Stop();
                    Form1 form = Application.OpenForms.OfType<Form1>().Single();
                    title = form.Text;
                    art = form.Icon != null && Get<PictureBox>(form, "pictureBox1").Image != null && Get<PictureBox>(form, "pictureBox2").Image != null;
                    maxLevels = new[] { "maxGenLevelAge", "maxGenLevelGender", "maxGenLevelRace", "maxGenLevelZip" }.Select(f => Get<int>(form, f)).ToArray();
                    // Closing the main form ends Application.Run, so the Invoke below returns and
                    // the asserts can run.
                    form.Close();
                };
                timer.Start();
                // Program and its Main are non-public, so both are found by name with non-public
                // binding.
                typeof(Form1).Assembly.GetType("DataAnonymization.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            Assert.Equal("Data Anonymization Tool", title);
            Assert.True(art);
            // The fields are read in the order Age, Gender, Race, ZIP, and the test expects 2, 1,
            // 1 and 5.
            Assert.Equal(new[] { 2, 1, 1, 5 }, maxLevels);
        }

        [Fact]
        public void LoadData_FillsGridListsAndButtonsOrShowsError()
        {
            using (Form1 form = Load("Name,Age\nAnna,34\nBen,\n"))
            {
                DataTable data = Get<DataTable>(form, "originData");
                Assert.Equal(new[] { "Name", "Age" }, data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new[] { "Anna,34", "Ben," }, Rows(data));
                Assert.Same(data, Get<DataGridView>(form, "dgvData").DataSource);
                Assert.Equal("2", Get<ToolStripStatusLabel>(form, "lblDgvDataCount").Text);
                // Both check lists offer every column of the loaded header.
                Assert.Equal(new[] { "Name", "Age" }, Get<CheckedListBox>(form, "chBxListUI").Items.Cast<string>());
                Assert.Equal(new[] { "Name", "Age" }, Get<CheckedListBox>(form, "chBxListQIs").Items.Cast<string>());
                Assert.True(Get<Button>(form, "btnGeneralize").Enabled);

                // an empty file has no header row
                Assert.Equal(new[] { "", "Error occured: Could not load file. Please try again with valid document!" },
                    Answer(DialogResult.OK, () => Click(form, "btnLoadData_Click"), TempCsv("")));
                Assert.Empty(Get<CheckedListBox>(form, "chBxListQIs").Items);
            }
        }

        [Fact]
        public void UniqueIdentifiers_LeaveQIListAndAnonymizedTable()
        {
            using (Form1 form = Load("Name,Age\nAnna,34\nBen,35\n"))
            {
                Check(form, "chBxListUI", "Name");
                // A column checked as a unique identifier leaves the QI list, so only Age remains.
                Assert.Equal(new[] { "Age" }, Get<CheckedListBox>(form, "chBxListQIs").Items.Cast<string>());
                Check(form, "chBxListQIs", "Age");
                Click(form, "btnGeneralize_Click");
                // Name is removed from the anonymized table, not merely left ungeneralized.
                Assert.Equal(new[] { "Age" }, Get<DataTable>(form, "anonData").Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        [Fact]
        public void QuasiIdentifiers_SetDefaultAndMaximumLevelsAndHighlight()
        {
            using (Form1 form = Load("Name,Age,Gender,Race,ZIP Code,Disease\nAnna,34,Female,White,90210,Flu\n"))
            {
                Check(form, "chBxListQIs", "Age", "Gender", "Race", "ZIP Code", "Disease");
                // Each checked QI starts at level 0.
                Assert.Equal("0,0,0,0,0", Get<TextBox>(form, "txtBxGenLevel").Text);
                // Disease, a column without a rule of its own, gets maximum 1.
                Assert.Equal("2,1,1,5,1", Get<TextBox>(form, "txtMaxGenLevel").Text);
                DataGridView grid = Get<DataGridView>(form, "dgvData");
                Assert.Equal(Color.LightGreen, grid.Columns["ZIP Code"].DefaultCellStyle.BackColor);
                Assert.Equal(Color.White, grid.Columns["Name"].DefaultCellStyle.BackColor);

                // A header spelled "Zip code" still gets the ZIP maximum of 5 once checked.
                Answer(DialogResult.OK, () => Click(form, "btnLoadData_Click"), TempCsv("Zip code\n90210\n"));
                Check(form, "chBxListQIs", "Zip code");
                Assert.Equal("5", Get<TextBox>(form, "txtMaxGenLevel").Text);
            }
        }

        [Fact]
        public void ManualAnonymization_GeneralizesAndShowsLossKAndClasses()
        {
            using (Form1 form = Load("Name,Age,Sex,ZIP Code\nAnna,34,Male,90210\nBen,37,Female,90215\nCem,45,Unknown,801\n"))
            {
                Check(form, "chBxListQIs", "Age", "Sex", "ZIP Code");
                TextBox levels = Get<TextBox>(form, "txtBxGenLevel");
                levels.Text = "";
                // Enter in the level box reaches the same checks as the button; an empty box gives
                // the "set" error.
                Assert.Equal(new[] { "Error: Please set generalization level!" }, Answer(DialogResult.OK, () => Call(form, "txtBxGenLevel_KeyDown", form, new KeyEventArgs(Keys.Enter))));
                levels.Text = "1,x,1";
                Assert.Equal(new[] { "Error: Please define valid generalization level!" }, Answer(DialogResult.OK, () => Click(form, "btnGeneralize_Click")));
                levels.Text = "1,1";
                // Two levels for three QIs fails the check as well.
                Assert.Equal(new[] { "Error: Please define valid generalization level!" }, Answer(DialogResult.OK, () => Click(form, "btnGeneralize_Click")));

                levels.Text = "1,1,1";
                Click(form, "btnGeneralize_Click");
                // At level 1 ages fall into ten-year bands, sexes become "*" except "Unknown", and
                // ZIP 801 is padded to 00801 before its last digit is masked.
                Assert.Equal(new[] { "Anna,30-39,*,9021*", "Ben,30-39,*,9021*", "Cem,40-49,Unknown,0080*" },
                    Rows(Get<DataTable>(form, "anonData")));
                // The loss matches the mean of level over maximum with maxima 2, 1 and 5: (1/2 +
                // 1/1 + 1/5) / 3 = 1.7 / 3 ≈ 56.67 %.
                Assert.Equal("56.67 %", Get<ToolStripStatusLabel>(form, "lblDgvDataPrecision").Text);
                // Cem's row is alone in its class, so the smallest class size, k, is 1.
                Assert.Equal("1", Get<ToolStripStatusLabel>(form, "lblDgvDataK").Text);
                DataGridView view = Get<DataGridView>(form, "dgvGeneralizedView");
                // One grid row per equivalence class, with its size in K and its generalized QI
                // values in QI.
                Assert.Equal(new[] { "2 30-39 * 9021* ", "1 40-49 Unknown 0080* " },
                    Enumerable.Range(0, 2).Select(i => view.Rows[i].Cells["K"].Value + " " + view.Rows[i].Cells["QI"].Value));
                Assert.Equal("2", Get<ToolStripStatusLabel>(form, "lblStatusDgvGen1").Text);

                // a ZIP code shorter than its level is masked whole
                levels.Text = "0,0,4";
                Click(form, "btnGeneralize_Click");
                // Level 4 keeps only the first of five digits; 801 is padded to 00801 first.
                Assert.Equal(new[] { "Anna,34,Male,9****", "Ben,37,Female,9****", "Cem,45,Unknown,0****" }, Rows(Get<DataTable>(form, "anonData")));

                // at level 0 a ZIP code is only padded
                levels.Text = "0,0,0";
                Click(form, "btnGeneralize_Click");
                Assert.Equal(new[] { "Anna,34,Male,90210", "Ben,37,Female,90215", "Cem,45,Unknown,00801" }, Rows(Get<DataTable>(form, "anonData")));
            }

            // without its look-up table, Age is masked like a column without a rule of its own
            Environment.CurrentDirectory = Path.GetTempPath();
            // The form is built while the working folder is the temp folder, where no ./LUT/ is
            // found.
            using (Form1 form = new Form1())
            {
                // Restored right after construction so later forms and tests find the tables
                // again.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                form.Show();
                Answer(DialogResult.OK, () => Click(form, "btnLoadData_Click"), TempCsv("Age\n34\n"));
                Check(form, "chBxListQIs", "Age");
                Get<TextBox>(form, "txtBxGenLevel").Text = "1";
                Click(form, "btnGeneralize_Click");
                Assert.Equal(new[] { "*" }, Rows(Get<DataTable>(form, "anonData")));
            }
        }

        [Fact]
        public void CalcPossibleSolutions_ListsLatticeLevelByLevel()
        {
            using (Form1 form = new Form1())
            {
                TextBox max = Get<TextBox>(form, "txtMaxGenLevel");
                max.Text = "1,2";
                // Enter in the maximum box lists the lattice, as the button does, without any
                // loaded data.
                Call(form, "txtMaxGenLevel_KeyDown", form, new KeyEventArgs(Keys.Enter));
                // Maxima 1 and 2 give 2 × 3 = 6 nodes on levels 3 down to 0, highest first.
                Assert.Equal("Level 3:\t\t( 1,2 )\t\nLevel 2:\t\t( 1,1 )\t( 0,2 )\t\nLevel 1:\t\t( 1,0 )\t( 0,1 )\t\nLevel 0:\t\t( 0,0 )\t\n",
                    Get<RichTextBox>(form, "rTxtBxNodesOutput").Text);

                max.Text = "1,y";
                Assert.Equal(new[] { "Error: Please define valid maximum generalization level!" }, Answer(DialogResult.OK, () => Click(form, "btnCalcPosSolutions_Click")));
                max.Text = "";
                // An empty maximum box is reported as no QI defined.
                Assert.Equal(new[] { "Error: No Quasi-Identifier defined!" }, Answer(DialogResult.OK, () => Click(form, "btnCalcPosSolutions_Click")));
            }
        }

        [Fact]
        public void CalcPrecisionAnonymity_ListsEveryNodeAndKeepsAppliedTable()
        {
            using (Form1 form = Load("Sex,Race\nMale,White\nMale,White\nFemale,White\nFemale,Black\n"))
            {
                Check(form, "chBxListQIs", "Sex", "Race");
                Get<TextBox>(form, "txtBxGenLevel").Text = "1,0";
                Click(form, "btnGeneralize_Click");
                RunWorker(form, "btnCalcPrecAnon_Click");

                // Columns are node, level sum, loss and k: (0,0) leaves Female,White and
                // Female,Black alone, k 1; (1,0) leaves Black alone, k 1; (0,1) forms two pairs, k
                // 2; (1,1) joins all four, k 4.
                Assert.EndsWith("-\n( 0,0 )\t\t0\t0 %\t\t1\n( 1,0 )\t\t1\t50 %\t\t1\n( 0,1 )\t\t1\t50 %\t\t2\n( 1,1 )\t\t2\t100 %\t\t4\n",
                    Get<RichTextBox>(form, "rTxtBxNodesOutput").Text);
                Assert.Equal("100% (Node 4 of 4)", Get<Label>(form, "txtProgressText").Text);
                Assert.True(Get<Button>(form, "btnGetOptimalSolution").Enabled);
                // what btnSaveData_Click writes is still the applied generalization
                Assert.Equal(new[] { "*,White", "*,White", "*,White", "*,Black" },
                    Rows(Get<DataTable>(form, "anonData")));
            }
        }

        [Fact]
        public void GetOptimalSolution_SearchesEveryLevelAndRejectsTooHighK()
        {
            // Three Male and five Female rows.
            using (Form1 form = Load("Gender\nMale\nMale\nMale\nFemale\nFemale\nFemale\nFemale\nFemale\n"))
            {
                Check(form, "chBxListQIs", "Gender");
                RunWorker(form, "btnCalcPrecAnon_Click");
                TextBox k = Get<TextBox>(form, "txtK");
                RichTextBox output = Get<RichTextBox>(form, "rTxtBxNodesOutput");

                k.Text = "8";
                Answer(DialogResult.No, () => Click(form, "btnGetOptimalSolution_Click"));
                // For k 8 only ( 1 ), which joins all eight rows, qualifies.
                Assert.EndsWith("-\n( 1 )\t\t8\t100 %\n\nOPTIMAL SOLUTION:\n( 1 )\t\t8\t100 %\n", output.Text);
                k.Text = "2";
                Answer(DialogResult.No, () => Click(form, "btnGetOptimalSolution_Click"));
                // For k 2 the ungeneralized ( 0 ) already reaches 3, its smaller class, so it is
                // the answer.
                Assert.EndsWith("-\n( 0 )\t\t3\t0 %\n\nOPTIMAL SOLUTION:\n( 0 )\t\t3\t0 %\n", output.Text);
                k.Text = "9";
                // Nine is more than the eight rows, so no node can reach it.
                Assert.Equal(new[] { "Error: selected anonymization level (k) is too high!" }, Answer(DialogResult.OK, () => Click(form, "btnGetOptimalSolution_Click")));
                k.Text = "x";
                Assert.Equal(new[] { "Error: Please define valid anonymization level (k)!" }, Answer(DialogResult.OK, () => Click(form, "btnGetOptimalSolution_Click")));
                k.Text = "3";
                TextBox max = Get<TextBox>(form, "txtMaxGenLevel");
                max.Text = "y";
                Assert.Equal(new[] { "Error: Please define valid maximum generalization level!" }, Answer(DialogResult.OK, () => Click(form, "btnGetOptimalSolution_Click")));

                // a lattice of one level
                max.Text = "0";
                // Maximum 0 gives a one-node lattice, searched on the worker.
                Answer(DialogResult.No, () => RunWorker(form, "btnGetOptimalSolution_Click"));
                Assert.Contains("-\n( 0 )\t\t3\t", output.Text);

                // a second click with a new maximum while the worker still searches
                List<string> messages = Answer(DialogResult.No, () => { max.Text = "1"; Click(form, "btnGetOptimalSolution_Click"); max.Text = "0"; RunWorker(form, "btnGetOptimalSolution_Click"); });
                Assert.Contains("Error: Please set maximum generalization level!", messages);

                // An empty node list yields null.
                Assert.Null(Call(form, "getGloballyOptimalSolution", new List<Node>()));
            }
        }

        [Fact]
        public void GetOptimalSolution_AppliesKMinimalNodeWithLeastDataLoss()
        {
            using (Form1 form = Load("Sex,Age\nMale,34\nMale,35\nFemale,34\nFemale,35\n"))
            {
                Check(form, "chBxListQIs", "Sex", "Age");
                RunWorker(form, "btnCalcPrecAnon_Click");
                Get<TextBox>(form, "txtK").Text = "2";

                // For k 2 both ( 1,0 ) and ( 0,1 ) qualify; ( 0,1 ) loses (0/1 + 1/2) / 2 = 25 %
                // against 50 %, so it is offered and Yes applies it.
                Assert.Equal(new[] { "Do you want to apply the optimal solution '( 0,1 )' (2-anonymity, 25% data loss) on the data?" },
                    Answer(DialogResult.Yes, () => Click(form, "btnGetOptimalSolution_Click")));
                Assert.EndsWith("-\n( 1,0 )\t\t2\t50 %\n( 0,1 )\t\t2\t25 %\n\nOPTIMAL SOLUTION:\n( 0,1 )\t\t2\t25 %\n",
                    Get<RichTextBox>(form, "rTxtBxNodesOutput").Text);
                Assert.Equal("0,1", Get<TextBox>(form, "txtBxGenLevel").Text);
                Assert.Equal("2", Get<ToolStripStatusLabel>(form, "lblDgvDataK").Text);
                // Ages 34 and 35 share the 30-39 band at level 1.
                Assert.Equal(new[] { "Male,30-39", "Male,30-39", "Female,30-39", "Female,30-39" },
                    Rows(Get<DataTable>(form, "anonData")));
            }
        }

        [Fact]
        public void SaveData_WritesAnonymizedTableUnderSuggestedNameOrRefusesEmptyTable()
        {
            using (Form1 form = Load("Age,ZIP Code\n34,90210\n"))
            {
                // Nothing has been generalized yet, so saving is refused.
                Assert.Equal(new[] { "Error: No anonymized data available for storage!" }, Answer(DialogResult.OK, () => Click(form, "btnSaveData_Click")));

                Check(form, "chBxListQIs", "Age", "ZIP Code");
                Get<TextBox>(form, "txtBxGenLevel").Text = "1,2";
                Click(form, "btnGeneralize_Click");
                string path = TempCsv(null);
                List<string> asked = Answer(DialogResult.OK, () => Click(form, "btnSaveData_Click"), path);
                // The suggested name is the Guid name of the loaded temp file followed by
                // "_anonymized.csv".
                Assert.Matches("^[0-9a-f-]+_anonymized\\.csv$", asked[0]);
                Assert.Equal("Data successfully saved!", asked[1]);
                // The saved file is read back with the form's own getData.
                DataTable saved = (DataTable)Call(form, "getData", path, true);
                Assert.Equal(new[] { "Age", "ZIP Code" }, saved.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // Age 34 at level 1 becomes 30-39, and ZIP 90210 at level 2 becomes 902**.
                Assert.Equal(new[] { "30-39,902**" }, Rows(saved));

                // a second file that nothing has anonymized yet
                Answer(DialogResult.OK, () => Click(form, "btnLoadData_Click"), TempCsv("Age\n35\n"));
                path = TempCsv(null);
                Assert.Equal(new[] { "Error: No anonymized data available for storage!" }, Answer(DialogResult.OK, () => Click(form, "btnSaveData_Click"), path));
                // After the refusal the chosen path is never written.
                Assert.False(File.Exists(path));
            }
        }

        [Fact]
        public void Info_PictureBoxOpensInfoForm()
        {
            using (Form1 form = new Form1())
            {
                Click(form, "pictureBox1_Click");
                // Single requires that exactly one InfoForm is open after the click.
                InfoForm info = Application.OpenForms.OfType<InfoForm>().Single();
                Assert.True(info.Visible);
                info.Close();
            }
        }
    }
}
