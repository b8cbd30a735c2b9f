namespace LogicGames
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbActionSetSubsumption = new System.Windows.Forms.CheckBox();
            this.cbGASubsumption = new System.Windows.Forms.CheckBox();
            this.tbarCoveringFactor = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.tbarSubsumptionTreshold = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.tbarDeletionTreshold = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.tbarGATreshold = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.tbarNi = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.tbarEpsilon = new System.Windows.Forms.TrackBar();
            this.label30 = new System.Windows.Forms.Label();
            this.tbarDelta = new System.Windows.Forms.TrackBar();
            this.label31 = new System.Windows.Forms.Label();
            this.tbarEstimationRate = new System.Windows.Forms.TrackBar();
            this.label32 = new System.Windows.Forms.Label();
            this.tbarInitialFitness = new System.Windows.Forms.TrackBar();
            this.label33 = new System.Windows.Forms.Label();
            this.tbarInitialError = new System.Windows.Forms.TrackBar();
            this.label34 = new System.Windows.Forms.Label();
            this.tbarInitialPayoff = new System.Windows.Forms.TrackBar();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbarCoverFiringRate = new System.Windows.Forms.TrackBar();
            this.label25 = new System.Windows.Forms.Label();
            this.tbarStrengthReduce = new System.Windows.Forms.TrackBar();
            this.label26 = new System.Windows.Forms.Label();
            this.tbarGAFiringRate = new System.Windows.Forms.TrackBar();
            this.label27 = new System.Windows.Forms.Label();
            this.tbarTax = new System.Windows.Forms.TrackBar();
            this.label28 = new System.Windows.Forms.Label();
            this.tbarInitialStrength = new System.Windows.Forms.TrackBar();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbarMutationRate = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.tbarCrossoverRate = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.tbarDiscountFactor = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.tbarLearningRate = new System.Windows.Forms.TrackBar();
            this.lblLearningRate = new System.Windows.Forms.Label();
            this.tbarWildCardProbability = new System.Windows.Forms.TrackBar();
            this.lblWldcard = new System.Windows.Forms.Label();
            this.tbarPopulationLimit = new System.Windows.Forms.TrackBar();
            this.lblPopLimit = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectSystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zcsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xcsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BoxesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boxesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gameOfNimMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.systemParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbActionSelection = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbElimination = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbSelection = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabTrainingGraph = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnStopTraining = new System.Windows.Forms.Button();
            this.btnStartTraining = new System.Windows.Forms.Button();
            this.btnExportGraph = new System.Windows.Forms.Button();
            this.cbTrainingIterations = new System.Windows.Forms.ComboBox();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.tabClassifierInfo = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tabGameSimulation = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.rbNimGame = new System.Windows.Forms.RadioButton();
            this.rbBoxes = new System.Windows.Forms.RadioButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.btnNewBoxes = new System.Windows.Forms.Button();
            this.btnRmv5 = new System.Windows.Forms.Button();
            this.lblBoxesLeft = new System.Windows.Forms.Label();
            this.btnRmv3 = new System.Windows.Forms.Button();
            this.btnNewNimGame = new System.Windows.Forms.Button();
            this.cbHowManyNim = new System.Windows.Forms.ComboBox();
            this.btnFromHeap1 = new System.Windows.Forms.Button();
            this.btnFromHeap2 = new System.Windows.Forms.Button();
            this.cbShowInfo = new System.Windows.Forms.CheckBox();
            this.panelSimulation = new LogicGames.DoubleBufferedPanel();
            this.listView2 = new System.Windows.Forms.ListView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbTraining = new System.Windows.Forms.ToolStripProgressBar();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarCoveringFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarSubsumptionTreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarDeletionTreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarGATreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarNi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarEpsilon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarDelta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarEstimationRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarInitialFitness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarInitialError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarInitialPayoff)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarCoverFiringRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarStrengthReduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarGAFiringRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarInitialStrength)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarMutationRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarCrossoverRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarDiscountFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarLearningRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarWildCardProbability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarPopulationLimit)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabTrainingGraph.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabClassifierInfo.SuspendLayout();
            this.tabGameSimulation.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbActionSetSubsumption);
            this.groupBox6.Controls.Add(this.cbGASubsumption);
            this.groupBox6.Controls.Add(this.tbarCoveringFactor);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.tbarSubsumptionTreshold);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.tbarDeletionTreshold);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.tbarGATreshold);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.tbarNi);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.tbarEpsilon);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.tbarDelta);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.tbarEstimationRate);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.tbarInitialFitness);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.tbarInitialError);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.tbarInitialPayoff);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Location = new System.Drawing.Point(246, 17);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(233, 437);
            this.groupBox6.TabIndex = 65;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "XCS Parameters";
            // 
            // cbActionSetSubsumption
            // 
            this.cbActionSetSubsumption.AutoSize = true;
            this.cbActionSetSubsumption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbActionSetSubsumption.Location = new System.Drawing.Point(19, 401);
            this.cbActionSetSubsumption.Name = "cbActionSetSubsumption";
            this.cbActionSetSubsumption.Size = new System.Drawing.Size(139, 17);
            this.cbActionSetSubsumption.TabIndex = 66;
            this.cbActionSetSubsumption.Text = "Action Set Subsumption";
            this.cbActionSetSubsumption.UseVisualStyleBackColor = true;
            // 
            // cbGASubsumption
            // 
            this.cbGASubsumption.AutoSize = true;
            this.cbGASubsumption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGASubsumption.Location = new System.Drawing.Point(19, 378);
            this.cbGASubsumption.Name = "cbGASubsumption";
            this.cbGASubsumption.Size = new System.Drawing.Size(104, 17);
            this.cbGASubsumption.TabIndex = 51;
            this.cbGASubsumption.Text = "GA Subsumption";
            this.cbGASubsumption.UseVisualStyleBackColor = true;
            // 
            // tbarCoveringFactor
            // 
            this.tbarCoveringFactor.Location = new System.Drawing.Point(126, 340);
            this.tbarCoveringFactor.Margin = new System.Windows.Forms.Padding(0);
            this.tbarCoveringFactor.Maximum = 30;
            this.tbarCoveringFactor.Minimum = 1;
            this.tbarCoveringFactor.Name = "tbarCoveringFactor";
            this.tbarCoveringFactor.Size = new System.Drawing.Size(90, 45);
            this.tbarCoveringFactor.TabIndex = 64;
            this.tbarCoveringFactor.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarCoveringFactor.Value = 2;
            this.tbarCoveringFactor.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarCoveringFactor.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarCoveringFactor.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 344);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 65;
            this.label1.Text = "Covering Factor";
            // 
            // tbarSubsumptionTreshold
            // 
            this.tbarSubsumptionTreshold.Location = new System.Drawing.Point(126, 308);
            this.tbarSubsumptionTreshold.Margin = new System.Windows.Forms.Padding(0);
            this.tbarSubsumptionTreshold.Maximum = 35;
            this.tbarSubsumptionTreshold.Minimum = 15;
            this.tbarSubsumptionTreshold.Name = "tbarSubsumptionTreshold";
            this.tbarSubsumptionTreshold.Size = new System.Drawing.Size(90, 45);
            this.tbarSubsumptionTreshold.TabIndex = 62;
            this.tbarSubsumptionTreshold.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarSubsumptionTreshold.Value = 20;
            this.tbarSubsumptionTreshold.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarSubsumptionTreshold.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarSubsumptionTreshold.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 314);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 63;
            this.label2.Text = "Subsumption Treshold";
            // 
            // tbarDeletionTreshold
            // 
            this.tbarDeletionTreshold.Location = new System.Drawing.Point(126, 278);
            this.tbarDeletionTreshold.Margin = new System.Windows.Forms.Padding(0);
            this.tbarDeletionTreshold.Maximum = 35;
            this.tbarDeletionTreshold.Minimum = 5;
            this.tbarDeletionTreshold.Name = "tbarDeletionTreshold";
            this.tbarDeletionTreshold.Size = new System.Drawing.Size(90, 45);
            this.tbarDeletionTreshold.TabIndex = 60;
            this.tbarDeletionTreshold.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarDeletionTreshold.Value = 20;
            this.tbarDeletionTreshold.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarDeletionTreshold.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarDeletionTreshold.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 284);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 61;
            this.label3.Text = "Deletion Treshold";
            // 
            // tbarGATreshold
            // 
            this.tbarGATreshold.Location = new System.Drawing.Point(126, 245);
            this.tbarGATreshold.Margin = new System.Windows.Forms.Padding(0);
            this.tbarGATreshold.Maximum = 35;
            this.tbarGATreshold.Minimum = 5;
            this.tbarGATreshold.Name = "tbarGATreshold";
            this.tbarGATreshold.Size = new System.Drawing.Size(90, 45);
            this.tbarGATreshold.TabIndex = 58;
            this.tbarGATreshold.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarGATreshold.Value = 25;
            this.tbarGATreshold.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarGATreshold.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarGATreshold.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 251);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "GA Treshold";
            // 
            // tbarNi
            // 
            this.tbarNi.Location = new System.Drawing.Point(126, 213);
            this.tbarNi.Margin = new System.Windows.Forms.Padding(0);
            this.tbarNi.Name = "tbarNi";
            this.tbarNi.Size = new System.Drawing.Size(90, 45);
            this.tbarNi.TabIndex = 56;
            this.tbarNi.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarNi.Value = 5;
            this.tbarNi.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarNi.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarNi.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(16, 219);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 13);
            this.label7.TabIndex = 57;
            this.label7.Text = "Ni";
            // 
            // tbarEpsilon
            // 
            this.tbarEpsilon.Location = new System.Drawing.Point(126, 183);
            this.tbarEpsilon.Margin = new System.Windows.Forms.Padding(0);
            this.tbarEpsilon.Maximum = 35;
            this.tbarEpsilon.Name = "tbarEpsilon";
            this.tbarEpsilon.Size = new System.Drawing.Size(90, 45);
            this.tbarEpsilon.TabIndex = 54;
            this.tbarEpsilon.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarEpsilon.Value = 10;
            this.tbarEpsilon.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarEpsilon.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarEpsilon.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(16, 189);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(40, 13);
            this.label30.TabIndex = 55;
            this.label30.Text = "Epsilon";
            // 
            // tbarDelta
            // 
            this.tbarDelta.Location = new System.Drawing.Point(126, 151);
            this.tbarDelta.Margin = new System.Windows.Forms.Padding(0);
            this.tbarDelta.Maximum = 100;
            this.tbarDelta.Name = "tbarDelta";
            this.tbarDelta.Size = new System.Drawing.Size(90, 45);
            this.tbarDelta.TabIndex = 52;
            this.tbarDelta.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarDelta.Value = 10;
            this.tbarDelta.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarDelta.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarDelta.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(16, 157);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(32, 13);
            this.label31.TabIndex = 53;
            this.label31.Text = "Delta";
            // 
            // tbarEstimationRate
            // 
            this.tbarEstimationRate.Location = new System.Drawing.Point(126, 119);
            this.tbarEstimationRate.Margin = new System.Windows.Forms.Padding(0);
            this.tbarEstimationRate.Maximum = 100;
            this.tbarEstimationRate.Name = "tbarEstimationRate";
            this.tbarEstimationRate.Size = new System.Drawing.Size(90, 45);
            this.tbarEstimationRate.TabIndex = 50;
            this.tbarEstimationRate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarEstimationRate.Value = 10;
            this.tbarEstimationRate.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarEstimationRate.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarEstimationRate.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(16, 125);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(82, 13);
            this.label32.TabIndex = 51;
            this.label32.Text = "Estimation Rate";
            // 
            // tbarInitialFitness
            // 
            this.tbarInitialFitness.Location = new System.Drawing.Point(126, 87);
            this.tbarInitialFitness.Margin = new System.Windows.Forms.Padding(0);
            this.tbarInitialFitness.Maximum = 100;
            this.tbarInitialFitness.Name = "tbarInitialFitness";
            this.tbarInitialFitness.Size = new System.Drawing.Size(90, 45);
            this.tbarInitialFitness.TabIndex = 48;
            this.tbarInitialFitness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarInitialFitness.Value = 10;
            this.tbarInitialFitness.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarInitialFitness.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarInitialFitness.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(16, 93);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 13);
            this.label33.TabIndex = 49;
            this.label33.Text = "Initial Fitness";
            // 
            // tbarInitialError
            // 
            this.tbarInitialError.Location = new System.Drawing.Point(126, 55);
            this.tbarInitialError.Margin = new System.Windows.Forms.Padding(0);
            this.tbarInitialError.Maximum = 100;
            this.tbarInitialError.Name = "tbarInitialError";
            this.tbarInitialError.Size = new System.Drawing.Size(90, 45);
            this.tbarInitialError.TabIndex = 46;
            this.tbarInitialError.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarInitialError.Value = 10;
            this.tbarInitialError.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarInitialError.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarInitialError.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(16, 61);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 13);
            this.label34.TabIndex = 47;
            this.label34.Text = "Initial Error";
            // 
            // tbarInitialPayoff
            // 
            this.tbarInitialPayoff.Location = new System.Drawing.Point(126, 23);
            this.tbarInitialPayoff.Margin = new System.Windows.Forms.Padding(0);
            this.tbarInitialPayoff.Maximum = 100;
            this.tbarInitialPayoff.Name = "tbarInitialPayoff";
            this.tbarInitialPayoff.Size = new System.Drawing.Size(90, 45);
            this.tbarInitialPayoff.TabIndex = 44;
            this.tbarInitialPayoff.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarInitialPayoff.Value = 10;
            this.tbarInitialPayoff.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarInitialPayoff.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarInitialPayoff.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(16, 29);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(68, 13);
            this.label35.TabIndex = 45;
            this.label35.Text = "Initial Payoff";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbarCoverFiringRate);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.tbarStrengthReduce);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.tbarGAFiringRate);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.tbarTax);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.tbarInitialStrength);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Location = new System.Drawing.Point(12, 251);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(217, 203);
            this.groupBox3.TabIndex = 64;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ZCS Parameters";
            // 
            // tbarCoverFiringRate
            // 
            this.tbarCoverFiringRate.Location = new System.Drawing.Point(112, 151);
            this.tbarCoverFiringRate.Margin = new System.Windows.Forms.Padding(0);
            this.tbarCoverFiringRate.Maximum = 100;
            this.tbarCoverFiringRate.Name = "tbarCoverFiringRate";
            this.tbarCoverFiringRate.Size = new System.Drawing.Size(90, 45);
            this.tbarCoverFiringRate.TabIndex = 46;
            this.tbarCoverFiringRate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarCoverFiringRate.Value = 50;
            this.tbarCoverFiringRate.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarCoverFiringRate.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarCoverFiringRate.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(15, 157);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(91, 13);
            this.label25.TabIndex = 47;
            this.label25.Text = "Cover Firing Rate";
            // 
            // tbarStrengthReduce
            // 
            this.tbarStrengthReduce.Location = new System.Drawing.Point(112, 119);
            this.tbarStrengthReduce.Margin = new System.Windows.Forms.Padding(0);
            this.tbarStrengthReduce.Maximum = 100;
            this.tbarStrengthReduce.Name = "tbarStrengthReduce";
            this.tbarStrengthReduce.Size = new System.Drawing.Size(90, 45);
            this.tbarStrengthReduce.TabIndex = 44;
            this.tbarStrengthReduce.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarStrengthReduce.Value = 10;
            this.tbarStrengthReduce.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarStrengthReduce.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarStrengthReduce.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(15, 125);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 13);
            this.label26.TabIndex = 45;
            this.label26.Text = "Strength Reduce";
            // 
            // tbarGAFiringRate
            // 
            this.tbarGAFiringRate.Location = new System.Drawing.Point(112, 87);
            this.tbarGAFiringRate.Margin = new System.Windows.Forms.Padding(0);
            this.tbarGAFiringRate.Maximum = 1000;
            this.tbarGAFiringRate.Name = "tbarGAFiringRate";
            this.tbarGAFiringRate.Size = new System.Drawing.Size(90, 45);
            this.tbarGAFiringRate.TabIndex = 42;
            this.tbarGAFiringRate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarGAFiringRate.Value = 125;
            this.tbarGAFiringRate.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarGAFiringRate.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarGAFiringRate.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(15, 93);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(76, 13);
            this.label27.TabIndex = 43;
            this.label27.Text = "GA Firing Rate";
            // 
            // tbarTax
            // 
            this.tbarTax.Location = new System.Drawing.Point(112, 55);
            this.tbarTax.Margin = new System.Windows.Forms.Padding(0);
            this.tbarTax.Maximum = 100;
            this.tbarTax.Name = "tbarTax";
            this.tbarTax.Size = new System.Drawing.Size(90, 45);
            this.tbarTax.TabIndex = 40;
            this.tbarTax.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarTax.Value = 10;
            this.tbarTax.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarTax.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarTax.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(15, 61);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(25, 13);
            this.label28.TabIndex = 41;
            this.label28.Text = "Tax";
            // 
            // tbarInitialStrength
            // 
            this.tbarInitialStrength.Location = new System.Drawing.Point(112, 23);
            this.tbarInitialStrength.Margin = new System.Windows.Forms.Padding(0);
            this.tbarInitialStrength.Maximum = 30;
            this.tbarInitialStrength.Name = "tbarInitialStrength";
            this.tbarInitialStrength.Size = new System.Drawing.Size(90, 45);
            this.tbarInitialStrength.TabIndex = 38;
            this.tbarInitialStrength.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarInitialStrength.Value = 20;
            this.tbarInitialStrength.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarInitialStrength.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarInitialStrength.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(15, 29);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(78, 13);
            this.label29.TabIndex = 39;
            this.label29.Text = "Initial Strength";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbarMutationRate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.tbarCrossoverRate);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.tbarDiscountFactor);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.tbarLearningRate);
            this.groupBox2.Controls.Add(this.lblLearningRate);
            this.groupBox2.Controls.Add(this.tbarWildCardProbability);
            this.groupBox2.Controls.Add(this.lblWldcard);
            this.groupBox2.Controls.Add(this.tbarPopulationLimit);
            this.groupBox2.Controls.Add(this.lblPopLimit);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(217, 232);
            this.groupBox2.TabIndex = 63;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "General Parameters";
            // 
            // tbarMutationRate
            // 
            this.tbarMutationRate.Location = new System.Drawing.Point(124, 183);
            this.tbarMutationRate.Margin = new System.Windows.Forms.Padding(0);
            this.tbarMutationRate.Maximum = 100;
            this.tbarMutationRate.Name = "tbarMutationRate";
            this.tbarMutationRate.Size = new System.Drawing.Size(90, 45);
            this.tbarMutationRate.TabIndex = 38;
            this.tbarMutationRate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarMutationRate.Value = 5;
            this.tbarMutationRate.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarMutationRate.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarMutationRate.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(13, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "Mutation Rate";
            // 
            // tbarCrossoverRate
            // 
            this.tbarCrossoverRate.Location = new System.Drawing.Point(124, 151);
            this.tbarCrossoverRate.Margin = new System.Windows.Forms.Padding(0);
            this.tbarCrossoverRate.Maximum = 100;
            this.tbarCrossoverRate.Name = "tbarCrossoverRate";
            this.tbarCrossoverRate.Size = new System.Drawing.Size(90, 45);
            this.tbarCrossoverRate.TabIndex = 36;
            this.tbarCrossoverRate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarCrossoverRate.Value = 50;
            this.tbarCrossoverRate.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarCrossoverRate.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarCrossoverRate.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(13, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 37;
            this.label6.Text = "Crossover Rate";
            // 
            // tbarDiscountFactor
            // 
            this.tbarDiscountFactor.Location = new System.Drawing.Point(124, 119);
            this.tbarDiscountFactor.Margin = new System.Windows.Forms.Padding(0);
            this.tbarDiscountFactor.Maximum = 100;
            this.tbarDiscountFactor.Name = "tbarDiscountFactor";
            this.tbarDiscountFactor.Size = new System.Drawing.Size(90, 45);
            this.tbarDiscountFactor.TabIndex = 34;
            this.tbarDiscountFactor.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarDiscountFactor.Value = 71;
            this.tbarDiscountFactor.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarDiscountFactor.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarDiscountFactor.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(13, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "Discount Factor";
            // 
            // tbarLearningRate
            // 
            this.tbarLearningRate.Location = new System.Drawing.Point(124, 87);
            this.tbarLearningRate.Margin = new System.Windows.Forms.Padding(0);
            this.tbarLearningRate.Maximum = 100;
            this.tbarLearningRate.Name = "tbarLearningRate";
            this.tbarLearningRate.Size = new System.Drawing.Size(90, 45);
            this.tbarLearningRate.TabIndex = 32;
            this.tbarLearningRate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarLearningRate.Value = 20;
            this.tbarLearningRate.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarLearningRate.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarLearningRate.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // lblLearningRate
            // 
            this.lblLearningRate.AutoSize = true;
            this.lblLearningRate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLearningRate.Location = new System.Drawing.Point(13, 93);
            this.lblLearningRate.Name = "lblLearningRate";
            this.lblLearningRate.Size = new System.Drawing.Size(74, 13);
            this.lblLearningRate.TabIndex = 33;
            this.lblLearningRate.Text = "Learning Rate";
            // 
            // tbarWildCardProbability
            // 
            this.tbarWildCardProbability.Location = new System.Drawing.Point(124, 55);
            this.tbarWildCardProbability.Margin = new System.Windows.Forms.Padding(0);
            this.tbarWildCardProbability.Maximum = 100;
            this.tbarWildCardProbability.Name = "tbarWildCardProbability";
            this.tbarWildCardProbability.Size = new System.Drawing.Size(90, 45);
            this.tbarWildCardProbability.TabIndex = 30;
            this.tbarWildCardProbability.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarWildCardProbability.Value = 33;
            this.tbarWildCardProbability.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarWildCardProbability.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarWildCardProbability.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // lblWldcard
            // 
            this.lblWldcard.AutoSize = true;
            this.lblWldcard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWldcard.Location = new System.Drawing.Point(13, 61);
            this.lblWldcard.Name = "lblWldcard";
            this.lblWldcard.Size = new System.Drawing.Size(103, 13);
            this.lblWldcard.TabIndex = 31;
            this.lblWldcard.Text = "WildCard Probability";
            // 
            // tbarPopulationLimit
            // 
            this.tbarPopulationLimit.LargeChange = 500;
            this.tbarPopulationLimit.Location = new System.Drawing.Point(124, 23);
            this.tbarPopulationLimit.Margin = new System.Windows.Forms.Padding(0);
            this.tbarPopulationLimit.Maximum = 4000;
            this.tbarPopulationLimit.Minimum = 400;
            this.tbarPopulationLimit.Name = "tbarPopulationLimit";
            this.tbarPopulationLimit.Size = new System.Drawing.Size(90, 45);
            this.tbarPopulationLimit.TabIndex = 10;
            this.tbarPopulationLimit.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarPopulationLimit.Value = 400;
            this.tbarPopulationLimit.MouseLeave += new System.EventHandler(this.tbar_MouseLeave);
            this.tbarPopulationLimit.Scroll += new System.EventHandler(this.tbar_Scroll);
            this.tbarPopulationLimit.MouseHover += new System.EventHandler(this.tbar_MouseHover);
            // 
            // lblPopLimit
            // 
            this.lblPopLimit.AutoSize = true;
            this.lblPopLimit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPopLimit.Location = new System.Drawing.Point(13, 29);
            this.lblPopLimit.Name = "lblPopLimit";
            this.lblPopLimit.Size = new System.Drawing.Size(81, 13);
            this.lblPopLimit.TabIndex = 29;
            this.lblPopLimit.Text = "Population Limit";
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSave.Location = new System.Drawing.Point(10, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 27);
            this.btnSave.TabIndex = 66;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipTitle = "ASD";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(744, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectSystemToolStripMenuItem,
            this.selectGameToolStripMenuItem,
            this.systemParametersToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // selectSystemToolStripMenuItem
            // 
            this.selectSystemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zcsMenuItem,
            this.xcsMenuItem});
            this.selectSystemToolStripMenuItem.Name = "selectSystemToolStripMenuItem";
            this.selectSystemToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.selectSystemToolStripMenuItem.Text = "Select System";
            // 
            // zcsMenuItem
            // 
            this.zcsMenuItem.Name = "zcsMenuItem";
            this.zcsMenuItem.Size = new System.Drawing.Size(104, 22);
            this.zcsMenuItem.Text = "ZCS";
            this.zcsMenuItem.Click += new System.EventHandler(this.zcsMenuItem_Click);
            // 
            // xcsMenuItem
            // 
            this.xcsMenuItem.CheckOnClick = true;
            this.xcsMenuItem.Name = "xcsMenuItem";
            this.xcsMenuItem.Size = new System.Drawing.Size(104, 22);
            this.xcsMenuItem.Text = "XCS";
            this.xcsMenuItem.Click += new System.EventHandler(this.xcsMenuItem_Click);
            // 
            // selectGameToolStripMenuItem
            // 
            this.selectGameToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BoxesMenuItem,
            this.gameOfNimMenu});
            this.selectGameToolStripMenuItem.Name = "selectGameToolStripMenuItem";
            this.selectGameToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.selectGameToolStripMenuItem.Text = "Select Game";
            // 
            // BoxesMenuItem
            // 
            this.BoxesMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.boxesToolStripMenuItem,
            this.toolStripMenuItem2});
            this.BoxesMenuItem.Name = "BoxesMenuItem";
            this.BoxesMenuItem.Size = new System.Drawing.Size(145, 22);
            this.BoxesMenuItem.Text = "Boxes";
            this.BoxesMenuItem.Click += new System.EventHandler(this.BoxesMenuItem_Click);
            // 
            // boxesToolStripMenuItem
            // 
            this.boxesToolStripMenuItem.Name = "boxesToolStripMenuItem";
            this.boxesToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.boxesToolStripMenuItem.Text = "1024";
            this.boxesToolStripMenuItem.Click += new System.EventHandler(this.boxesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(115, 22);
            this.toolStripMenuItem2.Text = "32767";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // gameOfNimMenu
            // 
            this.gameOfNimMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.gameOfNimMenu.Name = "gameOfNimMenu";
            this.gameOfNimMenu.Size = new System.Drawing.Size(145, 22);
            this.gameOfNimMenu.Text = "Game of Nim";
            this.gameOfNimMenu.Click += new System.EventHandler(this.gameOfNimMenu_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(101, 22);
            this.toolStripMenuItem3.Text = "2/7";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(101, 22);
            this.toolStripMenuItem4.Text = "4/7";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // systemParametersToolStripMenuItem
            // 
            this.systemParametersToolStripMenuItem.Name = "systemParametersToolStripMenuItem";
            this.systemParametersToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.systemParametersToolStripMenuItem.Text = "System Parameters";
            this.systemParametersToolStripMenuItem.Click += new System.EventHandler(this.systemParametersToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightSlateGray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.LightSlateGray;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox6);
            this.splitContainer1.Panel1Collapsed = true;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer1.Size = new System.Drawing.Size(744, 549);
            this.splitContainer1.SplitterDistance = 284;
            this.splitContainer1.TabIndex = 66;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.cbActionSelection);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.cbElimination);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.cbSelection);
            this.groupBox4.Location = new System.Drawing.Point(493, 17);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(215, 128);
            this.groupBox4.TabIndex = 68;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Selection process";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(11, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 13);
            this.label12.TabIndex = 55;
            this.label12.Text = "Action Selection";
            // 
            // cbActionSelection
            // 
            this.cbActionSelection.FormattingEnabled = true;
            this.cbActionSelection.Items.AddRange(new object[] {
            "e_Greedy",
            "Roulette",
            "Tournament"});
            this.cbActionSelection.Location = new System.Drawing.Point(105, 86);
            this.cbActionSelection.Name = "cbActionSelection";
            this.cbActionSelection.Size = new System.Drawing.Size(93, 21);
            this.cbActionSelection.TabIndex = 54;
            this.cbActionSelection.Text = "e_Greedy";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(11, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 53;
            this.label9.Text = "Elimination";
            // 
            // cbElimination
            // 
            this.cbElimination.FormattingEnabled = true;
            this.cbElimination.Items.AddRange(new object[] {
            "Roulette",
            "Tournament",
            "e_Greedy"});
            this.cbElimination.Location = new System.Drawing.Point(105, 60);
            this.cbElimination.Name = "cbElimination";
            this.cbElimination.Size = new System.Drawing.Size(93, 21);
            this.cbElimination.TabIndex = 52;
            this.cbElimination.Text = "Roulette";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(11, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 51;
            this.label14.Text = "Selection";
            // 
            // cbSelection
            // 
            this.cbSelection.FormattingEnabled = true;
            this.cbSelection.Items.AddRange(new object[] {
            "Roulette",
            "Tournament",
            "e_Greedy"});
            this.cbSelection.Location = new System.Drawing.Point(105, 34);
            this.cbSelection.Name = "cbSelection";
            this.cbSelection.Size = new System.Drawing.Size(93, 21);
            this.cbSelection.TabIndex = 50;
            this.cbSelection.Text = "Tournament";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnExport);
            this.groupBox5.Controls.Add(this.btnImport);
            this.groupBox5.Controls.Add(this.btnSave);
            this.groupBox5.Location = new System.Drawing.Point(493, 156);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(215, 63);
            this.groupBox5.TabIndex = 67;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Parameter controls";
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExport.Location = new System.Drawing.Point(148, 20);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(63, 27);
            this.btnExport.TabIndex = 68;
            this.btnExport.Text = "Export...";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnImport.Location = new System.Drawing.Point(79, 20);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(63, 27);
            this.btnImport.TabIndex = 67;
            this.btnImport.Text = "Import...";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabTrainingGraph);
            this.tabControl2.Controls.Add(this.tabClassifierInfo);
            this.tabControl2.Controls.Add(this.tabGameSimulation);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Multiline = true;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(744, 549);
            this.tabControl2.TabIndex = 77;
            // 
            // tabTrainingGraph
            // 
            this.tabTrainingGraph.BackColor = System.Drawing.Color.LightSlateGray;
            this.tabTrainingGraph.Controls.Add(this.groupBox1);
            this.tabTrainingGraph.Controls.Add(this.panelGraph);
            this.tabTrainingGraph.Location = new System.Drawing.Point(4, 22);
            this.tabTrainingGraph.Name = "tabTrainingGraph";
            this.tabTrainingGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabTrainingGraph.Size = new System.Drawing.Size(736, 523);
            this.tabTrainingGraph.TabIndex = 1;
            this.tabTrainingGraph.Text = "Training";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnStopTraining);
            this.groupBox1.Controls.Add(this.btnStartTraining);
            this.groupBox1.Controls.Add(this.btnExportGraph);
            this.groupBox1.Controls.Add(this.cbTrainingIterations);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(588, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(142, 188);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Training Controls";
            // 
            // btnStopTraining
            // 
            this.btnStopTraining.Enabled = false;
            this.btnStopTraining.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnStopTraining.Location = new System.Drawing.Point(18, 96);
            this.btnStopTraining.Name = "btnStopTraining";
            this.btnStopTraining.Size = new System.Drawing.Size(102, 30);
            this.btnStopTraining.TabIndex = 23;
            this.btnStopTraining.Text = "Stop Training";
            this.btnStopTraining.UseVisualStyleBackColor = true;
            this.btnStopTraining.Click += new System.EventHandler(this.btnStopTraining_Click);
            // 
            // btnStartTraining
            // 
            this.btnStartTraining.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnStartTraining.Location = new System.Drawing.Point(18, 62);
            this.btnStartTraining.Name = "btnStartTraining";
            this.btnStartTraining.Size = new System.Drawing.Size(102, 28);
            this.btnStartTraining.TabIndex = 19;
            this.btnStartTraining.Text = "Start Training";
            this.btnStartTraining.UseVisualStyleBackColor = true;
            this.btnStartTraining.Click += new System.EventHandler(this.btnStartTraining_Click);
            // 
            // btnExportGraph
            // 
            this.btnExportGraph.Enabled = false;
            this.btnExportGraph.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExportGraph.Location = new System.Drawing.Point(18, 149);
            this.btnExportGraph.Name = "btnExportGraph";
            this.btnExportGraph.Size = new System.Drawing.Size(102, 26);
            this.btnExportGraph.TabIndex = 21;
            this.btnExportGraph.Text = "Export Graph";
            this.btnExportGraph.UseVisualStyleBackColor = true;
            this.btnExportGraph.Click += new System.EventHandler(this.btnExportGraph_Click);
            // 
            // cbTrainingIterations
            // 
            this.cbTrainingIterations.FormattingEnabled = true;
            this.cbTrainingIterations.Items.AddRange(new object[] {
            "1000",
            "2000",
            "3000",
            "4000",
            "5000",
            "6000",
            "7000",
            "8000",
            "9000",
            "10000",
            "20000",
            "30000",
            "300000",
            "500000",
            "1000000",
            "2000000",
            "10000000"});
            this.cbTrainingIterations.Location = new System.Drawing.Point(18, 35);
            this.cbTrainingIterations.Name = "cbTrainingIterations";
            this.cbTrainingIterations.Size = new System.Drawing.Size(102, 21);
            this.cbTrainingIterations.TabIndex = 20;
            this.cbTrainingIterations.Text = "Training Iterations";
            // 
            // panelGraph
            // 
            this.panelGraph.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGraph.Location = new System.Drawing.Point(20, 20);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(560, 450);
            this.panelGraph.TabIndex = 0;
            this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
            // 
            // tabClassifierInfo
            // 
            this.tabClassifierInfo.BackColor = System.Drawing.Color.LightSlateGray;
            this.tabClassifierInfo.Controls.Add(this.listView1);
            this.tabClassifierInfo.Location = new System.Drawing.Point(4, 22);
            this.tabClassifierInfo.Name = "tabClassifierInfo";
            this.tabClassifierInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabClassifierInfo.Size = new System.Drawing.Size(736, 523);
            this.tabClassifierInfo.TabIndex = 0;
            this.tabClassifierInfo.Text = "Classifier Info";
            this.tabClassifierInfo.Enter += new System.EventHandler(this.tabClassifierInfo_Enter);
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.Gainsboro;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.ForeColor = System.Drawing.Color.Black;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listView1.Location = new System.Drawing.Point(19, 21);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(677, 459);
            this.listView1.TabIndex = 68;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // tabGameSimulation
            // 
            this.tabGameSimulation.BackColor = System.Drawing.Color.LightSlateGray;
            this.tabGameSimulation.Controls.Add(this.button1);
            this.tabGameSimulation.Controls.Add(this.rbNimGame);
            this.tabGameSimulation.Controls.Add(this.rbBoxes);
            this.tabGameSimulation.Controls.Add(this.splitContainer2);
            this.tabGameSimulation.Controls.Add(this.cbShowInfo);
            this.tabGameSimulation.Controls.Add(this.panelSimulation);
            this.tabGameSimulation.Controls.Add(this.listView2);
            this.tabGameSimulation.Location = new System.Drawing.Point(4, 22);
            this.tabGameSimulation.Name = "tabGameSimulation";
            this.tabGameSimulation.Size = new System.Drawing.Size(736, 523);
            this.tabGameSimulation.TabIndex = 2;
            this.tabGameSimulation.Text = "Game simulation";
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(442, 448);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 38);
            this.button1.TabIndex = 81;
            this.button1.Text = "Generate";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // rbNimGame
            // 
            this.rbNimGame.AutoSize = true;
            this.rbNimGame.Enabled = false;
            this.rbNimGame.Location = new System.Drawing.Point(113, 425);
            this.rbNimGame.Name = "rbNimGame";
            this.rbNimGame.Size = new System.Drawing.Size(108, 17);
            this.rbNimGame.TabIndex = 80;
            this.rbNimGame.TabStop = true;
            this.rbNimGame.Text = "The Game Of Nim";
            this.rbNimGame.UseVisualStyleBackColor = true;
            this.rbNimGame.CheckedChanged += new System.EventHandler(this.rbNimGame_CheckedChanged);
            // 
            // rbBoxes
            // 
            this.rbBoxes.AutoSize = true;
            this.rbBoxes.Enabled = false;
            this.rbBoxes.Location = new System.Drawing.Point(20, 425);
            this.rbBoxes.Name = "rbBoxes";
            this.rbBoxes.Size = new System.Drawing.Size(54, 17);
            this.rbBoxes.TabIndex = 79;
            this.rbBoxes.TabStop = true;
            this.rbBoxes.Text = "Boxes";
            this.rbBoxes.UseVisualStyleBackColor = true;
            this.rbBoxes.CheckedChanged += new System.EventHandler(this.rbBoxes_CheckedChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Location = new System.Drawing.Point(20, 448);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.btnNewBoxes);
            this.splitContainer2.Panel1.Controls.Add(this.btnRmv5);
            this.splitContainer2.Panel1.Controls.Add(this.lblBoxesLeft);
            this.splitContainer2.Panel1.Controls.Add(this.btnRmv3);
            this.splitContainer2.Panel1Collapsed = true;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.btnNewNimGame);
            this.splitContainer2.Panel2.Controls.Add(this.cbHowManyNim);
            this.splitContainer2.Panel2.Controls.Add(this.btnFromHeap1);
            this.splitContainer2.Panel2.Controls.Add(this.btnFromHeap2);
            this.splitContainer2.Size = new System.Drawing.Size(400, 38);
            this.splitContainer2.SplitterDistance = 128;
            this.splitContainer2.TabIndex = 78;
            // 
            // btnNewBoxes
            // 
            this.btnNewBoxes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNewBoxes.Location = new System.Drawing.Point(166, 5);
            this.btnNewBoxes.Name = "btnNewBoxes";
            this.btnNewBoxes.Size = new System.Drawing.Size(75, 24);
            this.btnNewBoxes.TabIndex = 78;
            this.btnNewBoxes.Text = "New Game";
            this.btnNewBoxes.UseVisualStyleBackColor = true;
            this.btnNewBoxes.Click += new System.EventHandler(this.rbBoxes_CheckedChanged);
            // 
            // btnRmv5
            // 
            this.btnRmv5.Enabled = false;
            this.btnRmv5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRmv5.Location = new System.Drawing.Point(90, 5);
            this.btnRmv5.Name = "btnRmv5";
            this.btnRmv5.Size = new System.Drawing.Size(75, 24);
            this.btnRmv5.TabIndex = 22;
            this.btnRmv5.Text = "Remove 5";
            this.btnRmv5.UseVisualStyleBackColor = true;
            this.btnRmv5.Click += new System.EventHandler(this.btnRmv5_Click);
            // 
            // lblBoxesLeft
            // 
            this.lblBoxesLeft.AutoSize = true;
            this.lblBoxesLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblBoxesLeft.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lblBoxesLeft.Location = new System.Drawing.Point(262, 5);
            this.lblBoxesLeft.Name = "lblBoxesLeft";
            this.lblBoxesLeft.Size = new System.Drawing.Size(131, 22);
            this.lblBoxesLeft.TabIndex = 23;
            this.lblBoxesLeft.Text = "Boxes Left : 60";
            // 
            // btnRmv3
            // 
            this.btnRmv3.Enabled = false;
            this.btnRmv3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRmv3.Location = new System.Drawing.Point(14, 5);
            this.btnRmv3.Name = "btnRmv3";
            this.btnRmv3.Size = new System.Drawing.Size(75, 24);
            this.btnRmv3.TabIndex = 19;
            this.btnRmv3.Text = "Remove 3";
            this.btnRmv3.UseVisualStyleBackColor = true;
            this.btnRmv3.Click += new System.EventHandler(this.btnRmv3_Click);
            // 
            // btnNewNimGame
            // 
            this.btnNewNimGame.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNewNimGame.Location = new System.Drawing.Point(237, 4);
            this.btnNewNimGame.Name = "btnNewNimGame";
            this.btnNewNimGame.Size = new System.Drawing.Size(75, 24);
            this.btnNewNimGame.TabIndex = 77;
            this.btnNewNimGame.Text = "New Game";
            this.btnNewNimGame.UseVisualStyleBackColor = true;
            this.btnNewNimGame.Click += new System.EventHandler(this.rbNimGame_CheckedChanged);
            // 
            // cbHowManyNim
            // 
            this.cbHowManyNim.FormattingEnabled = true;
            this.cbHowManyNim.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cbHowManyNim.Location = new System.Drawing.Point(14, 5);
            this.cbHowManyNim.Name = "cbHowManyNim";
            this.cbHowManyNim.Size = new System.Drawing.Size(46, 21);
            this.cbHowManyNim.TabIndex = 75;
            // 
            // btnFromHeap1
            // 
            this.btnFromHeap1.Enabled = false;
            this.btnFromHeap1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnFromHeap1.Location = new System.Drawing.Point(75, 4);
            this.btnFromHeap1.Name = "btnFromHeap1";
            this.btnFromHeap1.Size = new System.Drawing.Size(75, 24);
            this.btnFromHeap1.TabIndex = 74;
            this.btnFromHeap1.Text = "From Heap 1";
            this.btnFromHeap1.UseVisualStyleBackColor = true;
            this.btnFromHeap1.Click += new System.EventHandler(this.btnFromHeap1_Click);
            // 
            // btnFromHeap2
            // 
            this.btnFromHeap2.Enabled = false;
            this.btnFromHeap2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnFromHeap2.Location = new System.Drawing.Point(156, 4);
            this.btnFromHeap2.Name = "btnFromHeap2";
            this.btnFromHeap2.Size = new System.Drawing.Size(75, 24);
            this.btnFromHeap2.TabIndex = 76;
            this.btnFromHeap2.Text = "From Heap 2";
            this.btnFromHeap2.UseVisualStyleBackColor = true;
            this.btnFromHeap2.Click += new System.EventHandler(this.btnFromHeap2_Click);
            // 
            // cbShowInfo
            // 
            this.cbShowInfo.AutoSize = true;
            this.cbShowInfo.BackColor = System.Drawing.Color.Transparent;
            this.cbShowInfo.Checked = true;
            this.cbShowInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowInfo.Location = new System.Drawing.Point(345, 426);
            this.cbShowInfo.Name = "cbShowInfo";
            this.cbShowInfo.Size = new System.Drawing.Size(75, 17);
            this.cbShowInfo.TabIndex = 73;
            this.cbShowInfo.Text = "Show Info";
            this.cbShowInfo.UseVisualStyleBackColor = false;
            // 
            // panelSimulation
            // 
            this.panelSimulation.BackColor = System.Drawing.Color.Wheat;
            this.panelSimulation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSimulation.Location = new System.Drawing.Point(20, 20);
            this.panelSimulation.Name = "panelSimulation";
            this.panelSimulation.Size = new System.Drawing.Size(400, 400);
            this.panelSimulation.TabIndex = 72;
            this.panelSimulation.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSimulation_Paint);
            // 
            // listView2
            // 
            this.listView2.BackColor = System.Drawing.Color.LavenderBlush;
            this.listView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listView2.Location = new System.Drawing.Point(442, 20);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(268, 400);
            this.listView2.TabIndex = 71;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel3,
            this.pbTraining});
            this.statusStrip1.Location = new System.Drawing.Point(0, 548);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(744, 25);
            this.statusStrip1.TabIndex = 79;
            this.statusStrip1.Text = "Status bar";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 0);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel3.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 0);
            // 
            // pbTraining
            // 
            this.pbTraining.Margin = new System.Windows.Forms.Padding(1, 3, 100, 3);
            this.pbTraining.Name = "pbTraining";
            this.pbTraining.Size = new System.Drawing.Size(200, 19);
            this.pbTraining.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(744, 573);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "Logic Game Classifier";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarCoveringFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarSubsumptionTreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarDeletionTreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarGATreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarNi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarEpsilon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarDelta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarEstimationRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarInitialFitness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarInitialError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarInitialPayoff)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarCoverFiringRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarStrengthReduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarGAFiringRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarInitialStrength)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarMutationRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarCrossoverRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarDiscountFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarLearningRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarWildCardProbability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarPopulationLimit)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabTrainingGraph.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabClassifierInfo.ResumeLayout(false);
            this.tabGameSimulation.ResumeLayout(false);
            this.tabGameSimulation.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
