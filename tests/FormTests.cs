/*
 * Drives the main window end to end through reflection. A test either starts Program.Main and acts
 * from a timer inside its message loop, or builds a Form1, shows it, and pumps messages through
 * FormDriver while a run trains. Tests choose the system and game through the menu handlers, train
 * for a set number of iterations on the form's training thread, then read back private fields and
 * controls: status labels, the success curve, the classifier list, the move table and the two
 * games played against it. FormDriver's timer answers the file dialogs and message boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClassifierSystems;
using Xunit;
using static LogicGames.Tests.FormDriver;

namespace LogicGames.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Runs Program.Main; onShown gets the window once its message loop runs and must end it.
        /// </summary>
        static void RunProgram(System.Action<Form1> onShown)
        {
            // A Windows Forms timer ticks only through this thread's message loop, so the callback
            // first runs after Main's loop has started and the window exists.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    // The timer is stopped first because onShown may pump messages itself, as
                    // Train does, and a second tick would run onShown again inside the first.
                    timer.Stop();
                    onShown(Application.OpenForms.OfType<Form1>().Single());
                };
                timer.Start();
                // This call blocks until Main returns, which happens only after onShown closes the
                // window; invoking with no arguments fits an entry point without parameters.
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            }
        }

        [Fact]
        public void StartOpensTrainingTabWithBackgroundAndStatus()
        {
            string[] seen = null;
            RunProgram(form =>
            {
                seen = new[]
                {
                    form.Text,
                    Get<TabControl>(form, "tabControl2").SelectedTab.Text,
                    Get<Panel>(form, "panelGraph").BackgroundImage.Size.ToString(),
                    Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text,
                    Get<ToolStripStatusLabel>(form, "toolStripStatusLabel3").Text,
                };
                form.Close();
            });
            Assert.Equal(new[] { "Logic Game Classifier", "Training", new Size(560, 450).ToString(),
                "System: ZCS", "Problem: Boxes - 1024" }, seen);
        }

        [Fact]
        public void ExitAfterOrDuringTrainingEndsTheTrainingThread()
        {
            bool runningAtClose = true;
            RunProgram(form =>
            {
                // A short run ends first, so the exit is tested after one finished run and during
                // a second one.
                Train(form, "1000");
                Get<ComboBox>(form, "cbTrainingIterations").SelectedItem = "2000000";
                Click(form, "btnStartTraining_Click");
                Thread training = Get<Thread>(form, "trainingThread");
                // Waits until the bar's Maximum shows the second run's 2000000, so the exit comes
                // while that run is under way.
                WhilePumping(wait => Get<ToolStripProgressBar>(form, "pbTraining").Maximum == 2000000);
                // Records, at the moment of closing, whether the thread still runs; the flag
                // starts as true, so a window that never raises FormClosing also fails the test.
                form.FormClosing += delegate { runningAtClose = training.IsAlive; };
                Click(form, "exitToolStripMenuItem_Click");
            });
            Assert.Empty(Application.OpenForms.OfType<Form1>());
            Assert.False(runningAtClose, "the training thread outlives the window");
        }

        [Fact]
        public void SelectSystemMenuSetsStatusAndNextTraining()
        {
            // The form is built directly instead of through Main: Show creates the window, and
            // Train's WhilePumping stands in for the missing message loop.
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, "xcsMenuItem_Click");
                Assert.Equal("System: XCS", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
                // The system choice takes effect at the next training, which creates a system of
                // the chosen type.
                Assert.IsType<XCSClassifierSystem>(Train(form, "1000"));
                Click(form, "zcsMenuItem_Click");
                Assert.Equal("System: ZCS", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
                Assert.IsType<ZCSClassifierSystem>(Train(form, "1000"));
            }
        }

        [Theory]
        [InlineData("boxesToolStripMenuItem_Click", "Problem: Boxes - 1024", 10, 1)]
        [InlineData("toolStripMenuItem2_Click", "Problem: Boxes - 32767", 15, 1)]
        [InlineData("toolStripMenuItem3_Click", "Problem: The Game Of Nim - 2/7", 6, 4)]
        [InlineData("toolStripMenuItem4_Click", "Problem: The Game Of Nim - 4/7", 12, 5)]
        public void SelectGameMenuSetsStatusAndNextTraining(string menu, string status, int conditionSize, int actionSize)
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, menu);
                Assert.Equal(status, Get<ToolStripStatusLabel>(form, "toolStripStatusLabel3").Text);
                ClassifierSystem cfs = Train(form, "1000");
                // 2^10 = 1024 gives 10 condition bits, and 32767 = 2^15 - 1 fits in 15; the Nim
                // condition doubles from 6 to 12 bits between the 2/7 and 4/7 variants.
                Assert.Equal(conditionSize, cfs.ConditionSize);
                Assert.Equal(actionSize, cfs.ActionSize);
            }
        }

        [Fact]
        public void ParametersPanelBuildsTheNextTraining()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, "systemParametersToolStripMenuItem_Click");
                // The menu uncollapses the parameters panel, and Save collapses it again.
                Assert.False(Get<SplitContainer>(form, "splitContainer1").Panel1Collapsed);
                TrackBar learningRate = Get<TrackBar>(form, "tbarLearningRate");
                learningRate.Value = 30;
                // Setting Value in code raises no Scroll event, so the handler is called with the
                // bar as sender, as a user's drag would call it; the tooltip then names the
                // parameter.
                Click(form, "tbar_Scroll", learningRate);
                Assert.Equal("LearningRate", Get<ToolTip>(form, "toolTip1").ToolTipTitle);
                Get<TrackBar>(form, "tbarPopulationLimit").Value = 800;
                Get<TrackBar>(form, "tbarCoveringFactor").Value = 3;
                Get<ComboBox>(form, "cbSelection").Text = "e_Greedy";
                Get<ComboBox>(form, "cbActionSelection").Text = "Roulette";
                Get<CheckBox>(form, "cbGASubsumption").Checked = false;
                Click(form, "btnSave_Click");
                Assert.True(Get<SplitContainer>(form, "splitContainer1").Panel1Collapsed);

                Click(form, "xcsMenuItem_Click");
                Click(form, "toolStripMenuItem3_Click");
                XCSClassifierSystem xcs = (XCSClassifierSystem)Train(form, "1000");
                // The bar's 30 reaches the system as 0.3, and the other controls' values pass
                // through unchanged once Save has been clicked and XCS on Nim 2/7 chosen.
                Assert.Equal(0.3, xcs.LearningRate, 6);
                Assert.Equal(800, xcs.PopulationLimit);
                Assert.Equal(3, xcs.CoveringFactor);
                Assert.Equal(Selection.e_Greedy, xcs.Selection);
                Assert.Equal(ActionSelection.Roulette, xcs.ActSelection);
                Assert.False(xcs.GASubsumtion);
            }
        }

        [Fact]
        public void ExportThenImportRestoresTheParameters()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                TrackBar learningRate = Get<TrackBar>(form, "tbarLearningRate");
                ComboBox selection = Get<ComboBox>(form, "cbSelection");
                CheckBox subsumption = Get<CheckBox>(form, "cbGASubsumption");
                learningRate.Value = 30;
                selection.Text = "e_Greedy";
                subsumption.Checked = false;
                // A fresh temporary name keeps runs from reading each other's files.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
                // The export handler opens a save dialog, which AnswerDialogs fills with this name
                // and confirms.
                AnswerDialogs(form, file, () => Click(form, "btnExport_Click"));
                string[] lines = File.ReadAllLines(file);
                // The file holds one name=value line per parameter control, 27 in all: bars as
                // integers, combo boxes as their text, and check boxes as True or False.
                Assert.Equal(27, lines.Length);
                Assert.Contains("tbarLearningRate=30", lines);
                Assert.Contains("cbSelection=e_Greedy", lines);
                Assert.Contains("cbGASubsumption=False", lines);

                // A line that names no control must be passed over without failing the import of
                // the other lines.
                File.AppendAllText(file, "noSuchControl=1\n");
                // Each control is moved away from its exported value, so the checks below see only
                // what the import restored.
                learningRate.Value = 20;
                selection.Text = "Tournament";
                subsumption.Checked = true;
                AnswerDialogs(form, file, () => Click(form, "btnImport_Click"));
                Assert.Equal(30, learningRate.Value);
                Assert.Equal("e_Greedy", selection.Text);
                Assert.False(subsumption.Checked);
                File.Delete(file);
            }
        }

        [Theory]
        [InlineData("zcsMenuItem_Click", "boxesToolStripMenuItem_Click")]
        [InlineData("xcsMenuItem_Click", "boxesToolStripMenuItem_Click")]
        [InlineData("zcsMenuItem_Click", "toolStripMenuItem3_Click")]
        [InlineData("xcsMenuItem_Click", "toolStripMenuItem3_Click")]
        [InlineData("zcsMenuItem_Click", "toolStripMenuItem4_Click")]
        [InlineData("xcsMenuItem_Click", "toolStripMenuItem4_Click")]
        public void TrainingDrawsASuccessCurve(string system, string game)
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, system);
                Click(form, game);
                ClassifierSystem cfs = Train(form, "1000");
                // The curve lives on the form's training object, so it is read as a private field
                // two levels deep.
                List<Point> points = Get<List<Point>>(Get<object>(form, "training"), "graphPoints");
                // A 1000-iteration run yields 100 points, each with a Y value from 0 to 100.
                Assert.Equal(100, points.Count);
                Assert.All(points, p => Assert.InRange(p.Y, 0, 100));
                Assert.Equal(1000, Get<ToolStripProgressBar>(form, "pbTraining").Value);
                // After the run the population holds at least one rule and no more than its limit.
                Assert.InRange(cfs.PopulationCount, 1, cfs.PopulationLimit);
                Assert.True(Get<Button>(form, "btnExportGraph").Enabled);
            }
        }

        [Theory]
        [InlineData("zcsMenuItem_Click")]
        [InlineData("xcsMenuItem_Click")]
        public void TrainingOnBoxesLearns(string system)
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, system);
                // This run is ten times as long as the others, so the curve has time to rise.
                Train(form, "10000");
                // Skip(50) keeps the second half of the 100 points, so early random play does not
                // count.
                List<Point> points = Get<List<Point>>(Get<object>(form, "training"), "graphPoints");
                // Random moves on Boxes 1024 are good 60% of the time.
                Assert.True(points.Skip(50).Average(p => p.Y) > 70);
            }
        }

        [Fact]
        public void StopTrainingAbortsTheRun()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Get<ComboBox>(form, "cbTrainingIterations").SelectedItem = "2000000";
                Click(form, "btnStartTraining_Click");
                // The UI thread sleeps without pumping messages while the run goes on on its own
                // thread.
                Thread.Sleep(500);
                Click(form, "btnStopTraining_Click");
                // This is checked right after the click, so the stop handler must not return while
                // the thread still runs.
                Assert.False(Get<Thread>(form, "trainingThread").IsAlive);
                Assert.True(Get<Button>(form, "btnStartTraining").Enabled);
            }
        }

        [Fact]
        public void ExportGraphWritesTheCurve()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Train(form, "1000");
                // The file is deleted first so that the one read below can only come from this
                // click; the graph is written to the working directory.
                File.Delete("TrainingGraph.png");
                Click(form, "btnExportGraph_Click");
                using (Bitmap graph = new Bitmap("TrainingGraph.png"))
                {
                    bool curve = false;
                    // Both loops stop at the first pixel with strong red and green and little
                    // blue, the yellow of the curve.
                    for (int x = 0; x < graph.Width && !curve; x++)
                        for (int y = 0; y < graph.Height && !curve; y++)
                        {
                            Color c = graph.GetPixel(x, y);
                            curve = c.R > 200 && c.G > 200 && c.B < 100;
                        }
                    Assert.True(curve, "no yellow curve in TrainingGraph.png");
                }
            }
        }

        [Theory]
        [InlineData("zcsMenuItem_Click", 4)]
        [InlineData("xcsMenuItem_Click", 6)]
        public void ClassifierInfoListsAndSortsThePopulation(string system, int columns)
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, system);
                ClassifierSystem cfs = Train(form, "1000");
                Click(form, "tabClassifierInfo_Enter");
                ListView list = Get<ListView>(form, "listView1");
                // ZCS lists 4 columns and XCS 6, and every item fills every column.
                Assert.Equal(columns, list.Columns.Count);
                Assert.Equal(cfs.PopulationSize, list.Items.Count);
                Assert.All(list.Items.Cast<ListViewItem>(), it => Assert.Equal(columns, it.SubItems.Count));

                // Sorting is checked on the first numeric column and on the last: a first click
                // sorts ascending, and a second click on the same column sorts descending.
                foreach (int column in new[] { 1, columns - 1 })
                {
                    // The cells are reparsed on every call, so each assert sees the order after
                    // the latest click.
                    Func<double[]> cells = () => list.Items.Cast<ListViewItem>().Select(it => double.Parse(it.SubItems[column].Text)).ToArray();
                    Click(form, "listView1_ColumnClick", list, new ColumnClickEventArgs(column));
                    Assert.Equal(cells().OrderBy(v => v), cells());
                    Click(form, "listView1_ColumnClick", list, new ColumnClickEventArgs(column));
                    Assert.Equal(cells().OrderByDescending(v => v), cells());
                }
            }
        }

        [Fact]
        public void GenerateBuildsTheXcsMoveTableFromBestActions()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, "xcsMenuItem_Click");
                XCSClassifierSystem xcs = (XCSClassifierSystem)Train(form, "1000");
                Assert.Equal(CFSWork.Exploit, xcs.Work);
                Click(form, "button1_Click");
                ListView table = Get<ListView>(form, "listView2");
                // Boxes 1024 gives 1023 rows, and each row's second column names a removal of 3 or
                // 5 boxes.
                Assert.Equal(1023, table.Items.Count);
                Assert.True(Get<RadioButton>(form, "rbBoxes").Enabled && Get<RadioButton>(form, "rbNimGame").Enabled);
                Assert.All(table.Items.Cast<ListViewItem>(), row => Assert.Contains(row.SubItems[1].Text, new[] { "3", "5" }));
            }
        }

        [Fact]
        public void PlayBoxesAgainstTheMoveTable()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Train(form, "1000");
                Click(form, "button1_Click");
                Click(form, "rbBoxes_CheckedChanged");
                Assert.Equal("Boxes Left: 60", Get<Label>(form, "lblBoxesLeft").Text);
                Dictionary<int, int> moves = Get<Dictionary<int, int>>(form, "BoxesMoves");
                Button remove3 = Get<Button>(form, "btnRmv3");
                List<string> captions = AnswerDialogs(form, null, () =>
                {
                    while (remove3.Enabled)
                    {
                        // The pile left after the player's 3 is the key into the move table; if
                        // play goes on, the form's reply removes moves[left] from it.
                        int left = Get<int>(form, "left") - 3;
                        Click(form, "btnRmv3_Click");
                        if (remove3.Enabled)
                            Assert.Equal(left - moves[left], Get<int>(form, "left"));
                    }
                });
                // Every move the form makes opens a Move... box; only the last box may differ,
                // when the game ends.
                Assert.Contains(captions.Last(), new[] { "Congratulations!", "Move...", "Try again..." });
                Assert.All(captions.Take(captions.Count - 1), c => Assert.Equal("Move...", c));

                // Five from four boxes is no move.
                Click(form, "rbBoxes_CheckedChanged");
                // Writes the private pile directly, so the invalid move is tried from a known
                // count.
                Set(form, "left", 4);
                Assert.Empty(AnswerDialogs(form, null, () => Click(form, "btnRmv5_Click")));
                Assert.Equal(4, Get<int>(form, "left"));
            }
        }

        [Fact]
        public void PlayNimAgainstTheMoveTable()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, "toolStripMenuItem3_Click");
                Train(form, "1000");
                Click(form, "button1_Click");
                // 64 rows, one for each of the 2^6 values of the 6-bit Nim 2/7 condition.
                Assert.Equal(64, Get<ListView>(form, "listView2").Items.Count);
                Click(form, "rbNimGame_CheckedChanged");
                // This is the form's own array, so writing heaps[0] below changes the game the
                // form plays.
                int[] heaps = Get<int[]>(form, "leftAtHeap");
                Assert.All(heaps, h => Assert.InRange(h, 1, 7));
                // More than the heap holds, or no amount chosen, is no move.
                ComboBox howMany = Get<ComboBox>(form, "cbHowManyNim");
                heaps[0] = 2;
                Assert.Empty(AnswerDialogs(form, null, () =>
                {
                    howMany.SelectedItem = "3";
                    Click(form, "btnFromHeap1_Click");
                    // Clearing the selection leaves no amount chosen, the second case that must
                    // open no dialog.
                    howMany.SelectedItem = null;
                    Click(form, "btnFromHeap2_Click");
                }));
                Assert.Equal(2, heaps[0]);
                howMany.SelectedItem = "1";
                Button fromHeap1 = Get<Button>(form, "btnFromHeap1");
                List<string> captions = AnswerDialogs(form, null, () =>
                {
                    // Takes one at a time from the first heap, then from the second, until the
                    // game ends and the button is disabled; the form replies between moves.
                    while (fromHeap1.Enabled)
                        Click(form, heaps[0] > 0 ? "btnFromHeap1_Click" : "btnFromHeap2_Click");
                });
                // Both heaps are empty whoever took the last one.
                Assert.Equal(0, heaps[0] + heaps[1]);
                Assert.Contains(captions.Last(), new[] { "Congratulations!", "Try Again..." });
                Assert.All(captions.Take(captions.Count - 1), c => Assert.Equal("Move...", c));
            }
        }
    }
}
