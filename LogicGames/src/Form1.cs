/*
 * A Windows Forms front end that trains a ZCS or XCS classifier system on a Boxes or Nim game,
 * then lets a person play against the moves it learned. Menu handlers only record choices in
 * ChosenGame, ChosenSystem, boxes and heaps. Start Training runs TrainingSession on a worker
 * thread. That method builds the game, configures the classifier from the parameter panel through
 * Invoke, and passes both to Training.StartTraining. Generate then asks the trained classifier for
 * a move in every encoded state and stores the answers in NimMoves or BoxesMoves, which the
 * simulation tab plays from. The parameter panel and the work tabs share splitContainer1, and only
 * one of them is shown at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using ClassifierSystems;

namespace LogicGames
{
    public partial class Form1 : Form
    {
        #region Members

        /// <summary>
        /// Decides which game TrainingSession builds and which move table GenerateMoves fills.
        /// </summary>
        private enum GameType
        {
            Boxes,
            TheGameOfNim
        };
        /// <summary>
        /// Decides which Initialize method TrainingSession calls and which concrete type
        /// GenerateMoves casts cfs to.
        /// </summary>
        private enum SystemType
        {
            XCS,
            ZCS
        };
        /// <summary>
        /// Null until the first training run, which is why tabClassifierInfo_Enter checks it. It is
        /// replaced, not reused, on every run.
        /// </summary>
        ClassifierSystem cfs; // Classifier vraca vektor koji reprezentuje izabranu akciju
        /// <summary>
        /// Built fresh by each TrainingSession. GenerateMoves also needs it for IsWinning and
        /// DecodeAction, so Generate works only after a training run.
        /// </summary>
        Game game; // Enviroment, tipa Boxes ili Nim
        /// <summary>
        /// Created once in Form1_Load and kept across runs. The graph paint handler and Export
        /// Graph both draw from it.
        /// </summary>
        Training training;
        Thread trainingThread;
        /// <summary>
        /// Filled by GenerateMoves and read by NimAIMove. For two heaps the key is heap1 &lt;&lt; 3
        /// plus heap2, and the value holds the move bits.
        /// </summary>
        Dictionary<int, int> NimMoves;
        /// <summary>
        /// Maps a box count from 1 to 2^boxes − 1 to the number of boxes the classifier removes.
        /// BoxesAIMove reads it.
        /// </summary>
        Dictionary<int, int> BoxesMoves;
        private GameType ChosenGame;
        private SystemType ChosenSystem;

        /// <summary>
        /// boxes is the bit width of a Boxes state. A value of 10 allows counts up to 1023 and 15
        /// allows up to 32767, which matches the 1024 and 32767 menu labels. left is the live count
        /// in the simulation.
        /// </summary>
        int boxes, left = 0; // broj kutia i trenutan broj kutija
        /// <summary>
        /// Stays 0 until a Nim size is picked. TrainingSession treats any value other than 2 as
        /// four heaps and stores 4.
        /// </summary>
        int heaps = 0; // broj gomila
        int simulationPaintCount = 0; // Paints of panelSimulation since its last redraw
        int graphPaintCount = 0; // Paints of panelGraph since its last redraw
        /// <summary>
        /// The simulation always plays two heaps of 0 to 7. A new array is made for each new game.
        /// </summary>
        int[] leftAtHeap; // Igra Nim 2/7 i 4/7
        /// <summary>
        /// Set on the worker thread just before training starts. It is cleared both by the worker
        /// and by the Stop handler. panelGraph_Paint reads it to decide whether to throttle
        /// redraws.
        /// </summary>
        bool stopable = false; // Da li se training thread mozda izvrsava
        private GroupBox groupBox3;
        private TrackBar tbarCoverFiringRate;
        private Label label25;
        private TrackBar tbarStrengthReduce;
        private Label label26;
        private TrackBar tbarGAFiringRate;
        private Label label27;
        private TrackBar tbarTax;
        private Label label28;
        private TrackBar tbarInitialStrength;
        private Label label29;
        private GroupBox groupBox2;
        private Label label5;
        private TrackBar tbarCrossoverRate;
        private Label label6;
        private TrackBar tbarDiscountFactor;
        private Label label8;
        private TrackBar tbarLearningRate;
        private Label lblLearningRate;
        private TrackBar tbarWildCardProbability;
        private Label lblWldcard;
        private TrackBar tbarPopulationLimit;
        private Label lblPopLimit;
        private GroupBox groupBox6;
        private CheckBox cbActionSetSubsumption;
        private CheckBox cbGASubsumption;
        private TrackBar tbarCoveringFactor;
        private Label label1;
        private TrackBar tbarSubsumptionTreshold;
        private Label label2;
        private TrackBar tbarDeletionTreshold;
        private Label label3;
        private TrackBar tbarGATreshold;
        private Label label4;
        private TrackBar tbarNi;
        private Label label7;
        private TrackBar tbarEpsilon;
        private Label label30;
        private TrackBar tbarDelta;
        private Label label31;
        private TrackBar tbarEstimationRate;
        private Label label32;
        private TrackBar tbarInitialFitness;
        private Label label33;
        private TrackBar tbarInitialError;
        private Label label34;
        private TrackBar tbarInitialPayoff;
        private Label label35;
        private System.Windows.Forms.Timer timer1;
        private ToolTip toolTip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuToolStripMenuItem;
        private ToolStripMenuItem selectSystemToolStripMenuItem;
        private ToolStripMenuItem zcsMenuItem;
        private ToolStripMenuItem xcsMenuItem;
        private ToolStripMenuItem selectGameToolStripMenuItem;
        private ToolStripMenuItem systemParametersToolStripMenuItem;
        private ToolStripMenuItem BoxesMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private SplitContainer splitContainer1;
        private TabControl tabControl2;
        private TabPage tabClassifierInfo;
        private ListView listView1;
        private TabPage tabTrainingGraph;
        private TabPage tabGameSimulation;
        private Button btnSave;
        private Panel panelGraph;
        private ComboBox cbTrainingIterations;
        private Button btnStartTraining;
        private Button btnExportGraph;
        private GroupBox groupBox1;
        private Button btnStopTraining;
        private Button btnRmv5;
        private Button btnRmv3;
        private Label lblBoxesLeft;
        private ListView listView2;
        private DoubleBufferedPanel panelSimulation;
        private CheckBox cbShowInfo;
        private Button btnFromHeap2;
        private ComboBox cbHowManyNim;
        private Button btnFromHeap1;
        private SplitContainer splitContainer2;
        private RadioButton rbNimGame;
        private RadioButton rbBoxes;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripProgressBar pbTraining;
        private Button btnNewBoxes;
        private Button btnNewNimGame;
        private ToolStripMenuItem gameOfNimMenu;
        private SaveFileDialog saveFileDialog1;
        private TrackBar tbarMutationRate;
        private GroupBox groupBox4;
        private Label label12;
        private ComboBox cbActionSelection;
        private Label label9;
        private ComboBox cbElimination;
        private Label label14;
        private ComboBox cbSelection;
        private GroupBox groupBox5;
        private Button btnExport;
        private Button btnImport;
        private SaveFileDialog saveFileDialog2;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem boxesToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private Button button1;

        #endregion

        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The starting state matches the "Boxes - 1024" and ZCS menu choices, with boxes = 10.
        /// Image.FromFile resolves "Background.png" against the working directory and throws if the
        /// file is missing, which ends Load early.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            pbTraining.Visible = false;

            ChosenGame = GameType.Boxes;
            ChosenSystem = SystemType.ZCS;

            toolStripStatusLabel1.Text = "System: ZCS";
            toolStripStatusLabel3.Text = "Problem: Boxes - 1024";
            boxes = 10;
            panelGraph.BackgroundImage = Image.FromFile("Background.png");

            training = new Training();
            training.DrawGraph(panelGraph, true);
       }
        private void tbar_Scroll(object sender, EventArgs e)
        {
            // Substring(4) drops the "tbar" prefix, so tbarTax is titled "Tax" and shown as "10 /
            // 100". The tip is placed in form coordinates, using the track bar's location inside
            // its group box plus an 80/10 offset.
            TrackBar current = sender as TrackBar;
            toolTip1.ToolTipTitle = current.Name.Substring(4);
            toolTip1.Show(current.Value.ToString() + " / " + current.Maximum.ToString(), this, current.Location.X + 80,  current.Location.Y +10);
       }
        private void tbar_MouseHover(object sender, EventArgs e)
        {
            // Same display as tbar_Scroll, so hovering shows the current value without moving the
            // slider.
            TrackBar current = sender as TrackBar;
            toolTip1.ToolTipTitle = current.Name.Substring(4);
            toolTip1.Show(current.Value.ToString() + " / " + current.Maximum.ToString(), this, current.Location.X + 80, current.Location.Y + 10);
        }
        private void tbar_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(this);
        }

        #region Functions for adding a System
        /// <summary>
        /// System izabran inicijalizuj ZCS sa zadatim vrednostima
        /// </summary>
        /// <param name="ConditionSize"> Duzina uslova</param>
        /// <param name="ActionSize"> Duzina akcije</param>
        private void InitializeZCS(int ConditionSize, int ActionSize)
        {
            // Track bars hold integers, which are scaled here. For example, CrossoverRate 50
            // becomes 0.5, GAFiringRate 125 becomes 0.125, MutationRate 5 becomes 0.005 and Tax 10
            // becomes 1.0. CoverFiringRate and InitialStrength pass through unscaled. This runs on
            // the UI thread through Invoke because it reads controls.
            ZCSClassifierSystem zcs = new ZCSClassifierSystem(this.tbarPopulationLimit.Value, ConditionSize, ActionSize);
            // Combo text is compared to enum names. Any text other than "e_Greedy" or
            // "Tournament", including text typed by hand, yields Roulette.
            if (Selection.e_Greedy.ToString().Equals(cbSelection.Text))
                zcs.Selection = Selection.e_Greedy;
            else if (Selection.Tournament.ToString().Equals(cbSelection.Text))
                zcs.Selection = Selection.Tournament;
            else
                zcs.Selection = Selection.Roulette;

            // Only e_Greedy is tested here, so choosing "Tournament" in the Elimination box gives
            // Roulette.
            if (Elimination.e_Greedy.ToString().Equals(cbElimination.Text))
                zcs.Elimination = Elimination.e_Greedy;
            else
                zcs.Elimination = Elimination.Roulette;

            // As with elimination, "Tournament" in this box gives Roulette.
            if (ActionSelection.e_Greedy.ToString().Equals(cbActionSelection.Text))
                zcs.ActSelection = ActionSelection.e_Greedy;
            else
                zcs.ActSelection = ActionSelection.Roulette;

            zcs.CoverFiringRate = tbarCoverFiringRate.Value;
            zcs.CrossoverRate = 0.01 * tbarCrossoverRate.Value;
            zcs.DiscountFactor = 0.01 * tbarDiscountFactor.Value;
            zcs.GAFiringRate = 0.001 * tbarGAFiringRate.Value;
            zcs.InitialStrength = tbarInitialStrength.Value;
            zcs.LearningRate = 0.01 * tbarLearningRate.Value;
            zcs.MutationRate = 0.001 * tbarMutationRate.Value;
            zcs.StrengthReduce = 0.01 * tbarStrengthReduce.Value;
            zcs.Tax = 0.1 * tbarTax.Value;
            zcs.WldCrdProbability = 0.01 * tbarWildCardProbability.Value;

            cfs = zcs;
        }
        /// <summary>
        /// System izabran inicijalizuj XCS sa zadatim vrednostima
        /// </summary>
        /// <param name="ConditionSize">Duzina uslova</param>
        /// <param name="ActionSize">Duzina akcije</param>
        private void InitializeXCS(int ConditionSize, int ActionSize)
        {
            // Uses the same selection mapping as InitializeZCS. Delta, Epsilon0, EstimationRate
            // and the three initial values are scaled by 0.01. Ni, the thresholds and
            // CoveringFactor are passed through as raw integers. For example, tbarEpsilon 10
            // becomes Epsilon0 0.1.
            XCSClassifierSystem xcs = new XCSClassifierSystem(this.tbarPopulationLimit.Value, ConditionSize, ActionSize);

            if (Selection.e_Greedy.ToString().Equals(cbSelection.Text))
                xcs.Selection = Selection.e_Greedy;
            else if (Selection.Tournament.ToString().Equals(cbSelection.Text))
                xcs.Selection = Selection.Tournament;
            else
                xcs.Selection = Selection.Roulette;

            if (Elimination.e_Greedy.ToString().Equals(cbElimination.Text))
                xcs.Elimination = Elimination.e_Greedy;
            else
                xcs.Elimination = Elimination.Roulette;

            if (ActionSelection.e_Greedy.ToString().Equals(cbActionSelection.Text))
                xcs.ActSelection = ActionSelection.e_Greedy;
            else
                xcs.ActSelection = ActionSelection.Roulette;

            xcs.ActSetSubsumtion = cbActionSetSubsumption.Checked;
            xcs.CoveringFactor = tbarCoveringFactor.Value;
            xcs.CrossoverRate = 0.01 * tbarCrossoverRate.Value;
            xcs.DeletionThreshold = tbarDeletionTreshold.Value;
            xcs.Delta = 0.01 * tbarDelta.Value;
            xcs.DiscountFactor = 0.01 * tbarDiscountFactor.Value;
            xcs.Epsilon0 = 0.01 * tbarEpsilon.Value;
            xcs.EstimationRate = 0.01 * tbarEstimationRate.Value;
            xcs.GASubsumtion = cbGASubsumption.Checked;
            xcs.GAThreshold = tbarGATreshold.Value;
            xcs.InitialError = 0.01 * tbarInitialError.Value;
            xcs.InitialFitness = 0.01 * tbarInitialFitness.Value;
            xcs.InitialPayof = 0.01 * tbarInitialPayoff.Value;
            xcs.LearningRate = 0.01 * tbarLearningRate.Value;
            xcs.MutationRate = 0.001 * tbarMutationRate.Value;
            xcs.Ni = tbarNi.Value;
            xcs.SubsumptionThreshold = tbarSubsumptionTreshold.Value;
            xcs.WldCrdProbability = 0.01 * tbarWildCardProbability.Value;
            xcs.Work = CFSWork.ProblemReadyForValidation;

            cfs = xcs;
        }
        #endregion 

        /// <summary>
        /// Column details Inicijalizacija
        /// </summary>
        public void InitializeDetailsList()
        {
            // This is an exact type test, so any type other than ZCSClassifierSystem gets the
            // six-column layout. UpdateInfo fills rows by field position, so the column order here
            // is what labels each field of a record.
            if (cfs.GetType() == typeof(ZCSClassifierSystem))
            {
                listView1.Columns.Clear();
                listView1.Columns.Add(new ColHeader("Condition", 100, HorizontalAlignment.Center, true));
                listView1.Columns.Add(new ColHeader("Action", 60, HorizontalAlignment.Center, true));
                listView1.Columns.Add(new ColHeader("Fitness", 100, HorizontalAlignment.Center, true));
                listView1.Columns.Add(new ColHeader("Numerosity", 60, HorizontalAlignment.Center, true));
            }
            else
            {
                listView1.Columns.Clear();
                listView1.Columns.Add(new ColHeader("Condition", 100, HorizontalAlignment.Center, true));
                listView1.Columns.Add(new ColHeader("Action", 60, HorizontalAlignment.Center, true));
                listView1.Columns.Add(new ColHeader("Payoff", 100, HorizontalAlignment.Center, true));
                listView1.Columns.Add(new ColHeader("Error", 100, HorizontalAlignment.Center, true));
                listView1.Columns.Add(new ColHeader("Fitness", 100, HorizontalAlignment.Center, true));
                listView1.Columns.Add(new ColHeader("Numerosity", 60, HorizontalAlignment.Center, true));
            }
            // Three columns for the three strings GenerateMoves writes per state.
            listView2.Columns.Clear();
            listView2.Columns.Add(new ColHeader("Environment", 60, HorizontalAlignment.Center, true));
            listView2.Columns.Add(new ColHeader("Action", 60, HorizontalAlignment.Center, true));
            listView2.Columns.Add(new ColHeader("Winning", 60, HorizontalAlignment.Center, true));
        }
        /// <summary>
        /// Each click flips the sort direction stored on that column's header. The Condition column
        /// uses SortComparer and all other columns use NumericSortComparer.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The cast holds because InitializeDetailsList only adds ColHeader columns. Before the
            // first training run there are no columns to click.
            ColHeader ch = (ColHeader)listView1.Columns[e.Column];
            ch.ascending = !ch.ascending;

            int nCount = listView1.Items.Count;

            listView1.BeginUpdate();
            // Each item is wrapped with the clicked column index, so the comparers read that
            // column's subitem.
            ArrayList list = new ArrayList();
            for (int i = 0; i < nCount; i++)
            {
                list.Add(new SortWrapper(listView1.Items[i], e.Column));
            }

            if (ch.Text == "Condition")
                list.Sort(0, list.Count, new SortWrapper.SortComparer(ch.ascending));
            else
                list.Sort(0, list.Count, new SortWrapper.NumericSortComparer(ch.ascending));

            // The items are removed and re-added in sorted order. BeginUpdate and EndUpdate keep
            // the list from repainting after every add.
            listView1.Items.Clear();
            for (int i = 0; i < nCount; i++)
                listView1.Items.Add(((SortWrapper)list[i]).sortItem);
            listView1.EndUpdate();
        }
        /// <summary>
        /// Update listView-a sa populacijom
        /// </summary>
        public void UpdateInfo()
        {
            listView1.Items.Clear();
            // cfs.ToString() is parsed as records separated by '+' and fields separated by ';'.
            // For example, "a;b;c;d+" splits into one full record and an empty string. The empty
            // string is skipped by the check below, which covers a trailing separator.
            string valueToParse = cfs.ToString();
            string[] records = valueToParse.Split("+".ToCharArray());
            listView1.BeginUpdate();
            foreach (string recordPart in records)
            {
                string[] recordFields = recordPart.Split(";".ToCharArray());
                if (recordFields[0] == "") continue;
                ListViewItem newItem = new ListViewItem(recordFields);
                listView1.Items.Add(newItem);
            }
            listView1.EndUpdate();
        }

        #region Tab Selection Changed

        private void tabClassifierInfo_Enter(object sender, EventArgs e)
        {
            // cfs is null until the first training run, so the list stays empty before then.
            if (cfs != null)
                UpdateInfo();
        }
        #endregion

        #region Menu Handlers

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Nije bilo vremena :)", ":)");
        }
        /// <summary>
        /// Reads name=value lines back into the parameter controls; a name that is no control on
        /// the panel is passed over.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // Each line is split at '=', so a value containing a second '=' is cut short. A line
            // without '=' whose name matches a control makes pair[1] throw. int.Parse, bool.Parse
            // and TrackBar.Value throw on malformed or out-of-range values, and nothing here
            // catches them.
            foreach (string line in File.ReadAllLines(openFileDialog1.FileName))
            {
                string[] pair = line.Split('=');
                // The search is recursive (true), so names inside the group boxes are found.
                Control[] found = splitContainer1.Panel1.Controls.Find(pair[0], true);
                if (found.Length == 0)
                    continue;
                if (found[0] is TrackBar)
                    ((TrackBar)found[0]).Value = int.Parse(pair[1]);
                else if (found[0] is CheckBox)
                    ((CheckBox)found[0]).Checked = bool.Parse(pair[1]);
                else if (found[0] is ComboBox)
                    found[0].Text = pair[1];
            }
        }
        /// <summary>
        /// Writes each TrackBar, CheckBox and ComboBox of the parameters panel as name=value.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Produces lines such as "tbarTax=10", "cbGASubsumption=False" and
            // "cbSelection=Tournament". btnImport_Click reads them back, and bool.Parse accepts
            // the "False"/"True" text.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            List<string> lines = new List<string>();
            ExportParameters(splitContainer1.Panel1, lines);
            File.WriteAllLines(saveFileDialog1.FileName, lines);
        }
        private void ExportParameters(Control parent, List<string> lines)
        {
            // Recurses depth-first into every child, including the group boxes. The line order
            // therefore follows each Controls collection.
            foreach (Control c in parent.Controls)
            {
                if (c is TrackBar)
                    lines.Add(c.Name + "=" + ((TrackBar)c).Value);
                else if (c is CheckBox)
                    lines.Add(c.Name + "=" + ((CheckBox)c).Checked);
                else if (c is ComboBox)
                    lines.Add(c.Name + "=" + c.Text);
                ExportParameters(c, lines);
            }
        }
        /// <summary>
        /// Only heaps changes here. TrainingSession and GenerateMoves read it at their next call.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e) // Nim 2 - 7
        {
            toolStripStatusLabel3.Text = "Problem: The Game Of Nim - 2/7";
            ChosenGame = GameType.TheGameOfNim;
            heaps = 2; 
        }
        private void toolStripMenuItem4_Click(object sender, EventArgs e) // Nim 4 - 7
        {
            toolStripStatusLabel3.Text = "Problem: The Game Of Nim - 4/7";
            ChosenGame = GameType.TheGameOfNim;
            heaps = 4;
        }
        /// <summary>
        /// A state width of 10 bits gives Boxes states 1 to 1023. TrainingSession passes 1023 to
        /// the Boxes constructor.
        /// </summary>
        private void boxesToolStripMenuItem_Click(object sender, EventArgs e) // Boxes 1024
        {
            toolStripStatusLabel3.Text = "Problem: Boxes - 1024";
            ChosenGame = GameType.Boxes;
            boxes = 10;
        }
        /// <summary>
        /// A width of 15 bits gives states 1 to 32767, and GenerateMoves then queries 32767 states.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e) // Boxes 32767
        {
            toolStripStatusLabel3.Text = "Problem: Boxes - 32767";
            ChosenGame = GameType.Boxes;
            boxes = 15;
        }
        private void systemParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Panel1 is shown before Panel2 is hidden, so the two panels are never collapsed at
            // the same step.
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel2Collapsed = true;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            splitContainer1.Panel2Collapsed = false;
        }
        private void zcsMenuItem_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "System: ZCS";
            ChosenSystem = SystemType.ZCS;
        }
        private void xcsMenuItem_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "System: XCS";
            ChosenSystem = SystemType.XCS; 
        }
        private void BoxesMenuItem_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel3.Text = "Problem: Boxes";
            ChosenGame = GameType.Boxes;
        }
        private void gameOfNimMenu_Click(object sender, EventArgs e)
        {
            // Keeps heaps as it is. If no Nim size was ever chosen, TrainingSession falls back to
            // four heaps.
            toolStripStatusLabel3.Text = "Problem: The Game Of Nim";
            ChosenGame = GameType.TheGameOfNim;
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing, so Form1_FormClosing still stops a running
            // training thread.
            Application.Exit();
        }

        #endregion

        #region Training Session Handlers

        /// <summary>
        /// The buttons and the graph's paint throttle are reset before the worker is aborted and
        /// joined, which blocks the UI thread until the training thread ends.
        /// </summary>
        private void btnStopTraining_Click(object sender, EventArgs e)
        {
            // Aborting skips the final Invoke in TrainingSession, so the buttons are reset here
            // instead. stopable is cleared before Refresh so that this paint draws the graph
            // instead of being counted by the throttle.
            pbTraining.Visible = false;
            btnStartTraining.Enabled = true;
            btnStopTraining.Enabled = false;
            btnExportGraph.Enabled = false;
            stopable = false;

            panelGraph.Refresh();
            trainingThread.Abort();
            trainingThread.Join();
        }
        /// <summary>
        /// A run still going is ended as Stop Training ends it, before the controls it changes go.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Null before the first Start Training. A thread that has already finished returns
            // from Join at once.
            if (trainingThread == null)
                return;
            trainingThread.Abort();
            trainingThread.Join();
        }
        private void btnExportGraph_Click(object sender, EventArgs e)
        {
            try
            {
                // Export Graph is enabled only after a run finishes normally. Any exception from
                // the export is shown instead of ending the app.
                training.ExportGraph(panelGraph.Width, panelGraph.Height, panelGraph);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void GenerateMoves()
        {
            // ExplorProbability is set to 0.0 on whichever system ChosenSystem names before any
            // state is queried. The cast throws if the system choice changed since cfs was built.
            if(ChosenSystem == SystemType.XCS)
                ((XCSClassifierSystem)cfs).ExplorProbability = 0.0;
            if (ChosenSystem == SystemType.ZCS)
                ((ZCSClassifierSystem)cfs).ExplorProbability = 0.0;

            BitArray msg, msg2, action, result;
            result = action = msg = msg2 = null;
            int env, i, j; string[] items;
            ListViewItem it;

            listView2.BeginUpdate();
            if(ChosenGame == GameType.TheGameOfNim)
            {
                int first;
                if (heaps == 2)
                {
                    listView2.Items.Clear();
                    NimMoves = new Dictionary<int, int>(64);
                    for (i = 0; i < 8; i++)
                    {
                        for (j = 0; j < 8; j++)
                        {
                            // i is heap 1 and j is heap 2. For example, heaps 2 and 5 give (2 <<
                            // 3) + 5 = 21. This is the same key NimAIMove builds from leftAtHeap.
                            env = (i << 3) + j;
                            msg = Helpers.ToBitArray(env, 6);
                            msg2 = new BitArray(6);
                            // The classifier receives the six state bits in reversed index order,
                            // while the list shows msg as given.
                            for (int k = 0; k < 6; k++)
                                msg2[k] = msg[5 - k];
                            result = cfs.DetermineAction(msg2);

                            action = new BitArray(5);
                            // The first four result bits are copied in reversed order into a 5-bit
                            // array whose top bit stays false. The stored value is therefore 0 to
                            // 15, and NimAIMove splits it into a count (low three bits) and a heap
                            // bit.
                            for (int k = 0; k < 4; k++)
                                action[k] = result[3 - k];
                            NimMoves[env] = Helpers.ToInt(action);

                            // Inicijalizacija u listView
                            items = new string[3];
                            items[0] = Helpers.ToInt(msg).ToString();
                            items[1] = Helpers.ToInt(result).ToString();
                            items[2] = game.IsWinning(msg).ToString();
                            it = new ListViewItem(items);
                            listView2.Items.Add(it);
                        }
                    }
                }
                else if (heaps == 4)
                {
                    listView2.Items.Clear();
                    NimMoves = new Dictionary<int, int>(4096);
                    for (i = 0; i < 8; i++)
                    {
                        for (j = 0; j < 8; j++)
                            for (int k = 0; k < 8; k++)
                                for (int l = 0; l < 8; l++)
                                {
                                    // The four 3-bit heap counts are packed into 12 bits, for 8^4
                                    // = 4096 states. For example, heaps 1,0,2,3 give 512 + 0 + 16
                                    // + 3 = 531. NimAIMove builds only two-heap keys.
                                    first = (i << 9) + (j << 6) + (k << 3) + l;
                                    msg = Helpers.ToBitArray(first, 12);
                                    msg2 = new BitArray(12);
                                    for (int pp = 0; pp < 12; pp++)
                                        msg2[pp] = msg[11 - pp];
                                    result = cfs.DetermineAction(msg2);
                                    //Prirpema za mapu action <-> NimMove
                                    action = new BitArray(5);
                                    // Five result bits are copied in reversed order here, against
                                    // four in the two-heap case.
                                    for (int pp = 0; pp < 5; pp++)
                                        action[pp] = result[4 - pp];
                                    NimMoves[first] = Helpers.ToInt(action);

                                    // Inicijalizacija u listView
                                    items = new string[3];
                                    items[0] = Helpers.ToInt(msg).ToString();
                                    items[1] = Helpers.ToInt(action).ToString();
                                    items[2] = game.IsWinning(msg).ToString();
                                    it = new ListViewItem(items);
                                    listView2.Items.Add(it);
                                }
                    }
                }
            }
            if(ChosenGame == GameType.Boxes)
            {
                BoxesMoves = new Dictionary<int, int>(1 << boxes);
                listView2.Items.Clear();
                // Starts at 1, so count 0 gets no entry. For boxes = 10, counts 1 to 1023 are
                // filled, which covers every count from 3 to 60 that BoxesAIMove can look up.
                for(env= 1; env < (1 << boxes); env++)
                {
                    msg = Helpers.ToBitArray(env,boxes);
                    result = cfs.DetermineAction(msg);
                    // The stored move is what ToInt reads back from a 3-bit array of
                    // DecodeAction's result. BoxesAIMove subtracts it from left.
                    action = Helpers.ToBitArray(game.DecodeAction(result), 3);
                    BoxesMoves[env] = Helpers.ToInt(action);

                    //Inicijalizacija u listView
                    items = new string[3];
                    items[0] = Helpers.ToInt(msg).ToString();
                    items[1] = Helpers.ToInt(action).ToString();
                    items[2] = game.IsWinning(msg).ToString();
                    it = new ListViewItem(items);
                    listView2.Items.Add(it);
                }
            }
            listView2.EndUpdate();
        }
        private void btnStartTraining_Click(object sender, EventArgs e)
        {
            // Start is disabled first, so a second click cannot start another worker while this
            // one exists.
            btnExportGraph.Enabled = false;
            btnStopTraining.Enabled = true;
            btnStartTraining.Enabled = false;

            trainingThread = new Thread(TrainingSession);
            trainingThread.Start();
        }
        /// <summary>
        /// Runs on the worker thread started by btnStartTraining_Click. It builds the game and a
        /// fresh classifier from the current settings, and trains them. It reads and changes the
        /// form's controls only through Invoke, since they belong to the UI thread.
        /// </summary>
        private void TrainingSession()
        {
            int length = 0; // Duzina stringa koji se unosi u cs
            int actionSize = 0; // Duzina akcije

            switch (ChosenGame) 
            {
                case GameType.Boxes:                                    // Boxes
                    // For boxes = 10 the first argument is (1 << 10) − 1 = 1023. The condition is
                    // boxes bits long with a 1-bit action.
                    game = new Boxes((1 << boxes) - 1, 2);
                    length = boxes;
                    actionSize = 1;
                    break;
                case GameType.TheGameOfNim:
                    if (heaps == 2) // Nim 2/7
                    {
                        // (1 << 3) − 1 = 7 heap limit with two heaps. This gives 2 × 3 = 6
                        // condition bits and 4 action bits, which match the sizes GenerateMoves
                        // uses.
                        game = new TheGameOfNim((1 << 3) - 1, 2);
                        length = 6;
                        actionSize = 4;
                    }
                    else // Nim 4/7
                    {
                        // heaps is forced to 4 here, so GenerateMoves later takes its four-heap
                        // branch.
                        heaps = 4; game = new TheGameOfNim((1 << 3) - 1, 4);
                        length = 12;
                        actionSize = 5;
                    }
                    break;
            }

            // Selekcija sistema
            switch (ChosenSystem) 
            {
                case SystemType.XCS:
                    // Invoke blocks the worker until the UI thread has built cfs from the
                    // controls, so cfs is set before StartTraining uses it.
                    Invoke(new MethodInvoker(delegate { InitializeXCS(length, actionSize); }));
                    break;
                case SystemType.ZCS:
                    Invoke(new MethodInvoker(delegate { InitializeZCS(length, actionSize); }));
                    break;
            }

            int trNums = 0;
            Invoke(new MethodInvoker(delegate
            {
                // When no list item is selected, index 10 ("20000") is used. Typed text that is
                // not a list item is ignored.
                if (cbTrainingIterations.SelectedItem == null)
                    cbTrainingIterations.SelectedIndex = 10;
                trNums = int.Parse(cbTrainingIterations.SelectedItem.ToString());
            }));

            // Set before the run, so graph repaints during training are throttled from the start.
            stopable = true;
            Invoke(new MethodInvoker(InitializeDetailsList));
            // Runs on the worker thread and returns only when the run ends.
            training.StartTraining(cfs, game, trNums, pbTraining, panelGraph);

            // Reached only when StartTraining returns normally. An abort from Stop Training ends
            // the thread before this point.
            Invoke(new MethodInvoker(delegate
            {
                btnStartTraining.Enabled = true;
                btnStopTraining.Enabled = false;
                btnExportGraph.Enabled = true;
            }));
            stopable = false;
        }
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            // While training runs, paints 1 to 10 only count and the 11th resets the counter and
            // draws. When idle, every paint draws.
            if (stopable)
            {
                if (graphPaintCount < 10)
                {
                    graphPaintCount++;
                    return;
                }
                graphPaintCount = 0;
            }
            training.DrawGraph(panelGraph,false);
        }

        #endregion

        #region Simulation

        private void panelSimulation_Paint(object sender, PaintEventArgs e)
        {
            // This counter applies at all times, so 10 of every 11 panel paints draw nothing. Game
            // moves call Graph directly, so they do not rely on these paints.
            if (simulationPaintCount < 10) simulationPaintCount++;
            else
            {
                simulationPaintCount = 0;
                if (rbNimGame.Checked)
                    Graph.DrawHeapNim(leftAtHeap, panelSimulation);
                else
                    Graph.DrawHeap(left, 1,panelSimulation);
            }
        }
        /// <summary>
        /// The human's move on heap 1. The taken amount comes from cbHowManyNim; with no amount
        /// chosen, or more than the heap holds, the click is no move.
        /// </summary>
        private void btnFromHeap1_Click(object sender, EventArgs e)
        {
            if (cbHowManyNim.SelectedItem == null || int.Parse(cbHowManyNim.SelectedItem.ToString()) > leftAtHeap[0])
                return;
            leftAtHeap[0] -= int.Parse(cbHowManyNim.SelectedItem.ToString());
            Graph.DrawHeapNim(leftAtHeap, panelSimulation);
            // Both heaps empty after the human's move means the human took the last object and
            // wins. For example, heaps 3 and 0 with 3 taken from heap 1 gives 0 + 0.
            if (leftAtHeap[0] + leftAtHeap[1] == 0) // Korisnik uzeo sve od 1 gomile
            {
                MessageBox.Show("You Win!", "Congratulations!"); // Poruka o pobedi
                btnFromHeap1.Enabled = btnFromHeap2.Enabled = false;
            }
            else
                NimAIMove(); // Potez AI-a
        }
        private void btnFromHeap2_Click(object sender, EventArgs e)
        {
            if (cbHowManyNim.SelectedItem == null || int.Parse(cbHowManyNim.SelectedItem.ToString()) > leftAtHeap[1])
                return;
            leftAtHeap[1] -= int.Parse(cbHowManyNim.SelectedItem.ToString());
            Graph.DrawHeapNim(leftAtHeap, panelSimulation);
            // Same win test as heap 1: the human emptied the last non-empty heap.
            if (leftAtHeap[0] + leftAtHeap[1] == 0)
            {
                MessageBox.Show("You Win!", "Congratulations!");
                btnFromHeap1.Enabled = btnFromHeap2.Enabled = false;
            }
            else
                NimAIMove();
        }
        private void NimAIMove() // Potez AI-a protiv Covek - Nim
        {
            // Same packing as GenerateMoves. For example, heaps 2 and 5 look up key 21.
            int index = (leftAtHeap[0] << 3)+ leftAtHeap[1];
            int action = NimMoves[index];
            // The low three bits give the count and bit 3 gives the heap index. For example,
            // 0b1011 = 11 means take 3 from heap 2.
            int num = action & 0b_111, x = (action & 0b_1000) >> 3;
            // A count of zero, or more than the heap holds, becomes "take the whole heap". If that
            // heap is empty, the move switches to the other heap and takes all of it. For example,
            // 0b0110 on heaps 0 and 5 removes all 5 from heap 2. The human's move leaves a
            // non-empty heap, so the AI always removes something.
            if (leftAtHeap[x] < num || num == 0)
                num = leftAtHeap[x];
            if(num == 0)
            {
                x = 1 - x;
                num = leftAtHeap[x];
            }

            leftAtHeap[x] -= num;
            if(leftAtHeap[0] + leftAtHeap[1] == 0)
            {
                MessageBox.Show("You lost! Computer removed " + num + " from heap " + (x+1) + " !", "Try Again...");
                btnFromHeap1.Enabled = btnFromHeap2.Enabled = false;
            }
            else
                MessageBox.Show("Computer removes " + num + " from heap " + (x+1) + " !", "Move...");
            
            Graph.DrawHeapNim(leftAtHeap, panelSimulation);
        }
        private void BoxesAIMove() // Potez AI-a protiv Covek - Boxes
        {
            int num;
            // Checked before the general case. With 3 boxes left and a table move of 5, the AI is
            // treated as taking the last 3 and winning, and left is not changed.
            if(left == 3 && BoxesMoves[left] == 0b_101) // Pogresan potez kod klasifikatora
            {
                MessageBox.Show("You Lost. Computer removed 3 boxes!", "Try again...");
                lblBoxesLeft.Text = "Boxes Left: 0";
                Graph.DrawHeap(0,1, panelSimulation);
                btnRmv3.Enabled = btnRmv5.Enabled = false;
            }
            else
            {
                // For example, left 60 with a table move of 3 gives 57. The lookup always finds a
                // key because left is between 3 and 60 here.
                num = BoxesMoves[left];
                left -= BoxesMoves[left];
                Graph.DrawHeap(left,1, panelSimulation);
                lblBoxesLeft.Text = "Boxes Left: " + left;
                // Whoever brings the count below 3 wins. The move message is shown only when Show
                // Info is checked, but the loss message is always shown.
                if (left < 3)
                {
                    MessageBox.Show("You Lost. Computer removed " + num + " boxes!", "Move...");
                    btnRmv3.Enabled = btnRmv5.Enabled = false;
                }
                else if(cbShowInfo.Checked)
                    MessageBox.Show("Computer removed " + num + " boxes!", "Move...");
            }
        }
        private void btnRmv3_Click(object sender, EventArgs e)
        {
            // There is no size guard here. Both buttons are disabled once fewer than 3 boxes
            // remain, so left is at least 3.
            left -= 3;
            Graph.DrawHeap(left,1,panelSimulation);
            lblBoxesLeft.Text = "Boxes Left: " + left;
            if(left > 2)
                BoxesAIMove();
            else
            {
                MessageBox.Show("You Win!", "Congratulations!");
                btnRmv3.Enabled = btnRmv5.Enabled = false;
            }
        }
        private void btnRmv5_Click(object sender, EventArgs e)
        {
            // A click with 4 or fewer boxes left is ignored. For example, left 4 stays 4.
            if (left < 5)
                return;
            left -= 5;
            Graph.DrawHeap(left, 1, panelSimulation);
            lblBoxesLeft.Text = "Boxes Left: " + left;
            // A count of 2 or less after the human's move means the human wins, and the AI does
            // not move.
            if (left > 2)
                BoxesAIMove();
            else
            {
                MessageBox.Show("You Win!", "Congratulations!");
                btnRmv3.Enabled = btnRmv5.Enabled = false;
            }
        }

        /// <summary>
        /// Also wired to btnNewBoxes.Click. It ignores the Checked state, so every call starts a
        /// new 60-box game.
        /// </summary>
        private void rbBoxes_CheckedChanged(object sender, EventArgs e)
        {
            left = 60; // Pocinje sa 60 kutija
            lblBoxesLeft.Text = "Boxes Left: " + left;
            Graph.DrawHeap(left, 1, panelSimulation);
            btnRmv3.Enabled = btnRmv5.Enabled = true;
            btnFromHeap1.Enabled = btnFromHeap2.Enabled = false;

            splitContainer2.Panel1Collapsed = false;
            splitContainer2.Panel2Collapsed = true;
        }
        private void rbNimGame_CheckedChanged(object sender, EventArgs e)
        {
            Random r = new Random();
            leftAtHeap = new int[2];
            // Next(7) returns 0 to 6, so each heap starts at 1 to 7. Both heaps start non-empty,
            // and each count fits the 3-bit field NimAIMove packs.
            leftAtHeap[0] = r.Next(7) + 1;
            leftAtHeap[1] = r.Next(7) + 1;
            Graph.DrawHeapNim(leftAtHeap, panelSimulation);
            btnFromHeap1.Enabled = btnFromHeap2.Enabled = true;
            btnRmv3.Enabled = btnRmv5.Enabled = false;

            splitContainer2.Panel1Collapsed = true;
            splitContainer2.Panel2Collapsed = false;
        }
        /// <summary>
        /// Fills the move tables and then enables the game choice. If generation throws, the error
        /// is shown and the radio buttons stay as they were.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                GenerateMoves();
                rbNimGame.Enabled = rbBoxes.Enabled = true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
