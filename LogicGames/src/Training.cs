/*
 * Trains a classifier system on a game and plots its success rate. Each iteration StartTraining
 * picks a random winning position and asks for an action. It rewards 1000 if the game judges the
 * action good and 0 otherwise. Every hundredth of the run it adds a point with the percent of good
 * answers. Form controls are touched only through OnUIThread, so the loop can run off the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassifierSystems;
using System.Collections;
using System.Drawing;
namespace LogicGames
{
    sealed class Training
    {
        List<Point> graphPoints;//tocke koje treba spojiti u svom koordinatnom sustavu
        Graph trainingGraph;
        int iterations;
        public Training()
        {
            graphPoints = new List<Point>();
            trainingGraph = new Graph();
            iterations = 0;
        }
        public int Iterations
        {
            get { return iterations; }
            set { iterations = value; }
        }
        /// <summary>
        /// Runs a change of the form's controls on the UI thread: under Mono the controls are not
        /// thread-safe, so the training thread must not change them itself.
        /// </summary>
        static void OnUIThread(Control control, MethodInvoker change)
        {
            if (control.InvokeRequired)
                control.Invoke(change);
            else
                change();
        }
        /// <summary>
        /// Errors from the call, including those Invoke passes back, are shown in a message box
        /// rather than thrown.
        /// </summary>
        public void DrawGraph(Panel graphPanel,bool stopable)
        {
            try
            {
                OnUIThread(graphPanel, delegate { trainingGraph.DrawGraph(graphPanel, graphPoints, iterations, stopable); });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
		public void ExportGraph(int width, int height, Panel panel)
		{
			trainingGraph.ExportGraph(width,height, graphPoints, iterations, panel);
		}
        public void StartTraining(ClassifierSystem cfs, Game game,
            int Iterations, ToolStripProgressBar pbTraining, Panel GraphPanel)
        {
            iterations = Iterations;
            trainingGraph = new Graph();
            // The type must match exactly, so a subclass of XCSClassifierSystem counts as non-XCS.
            bool isXCS = (cfs.GetType() == typeof(XCSClassifierSystem));// true ako god se poziva funkcija za xcs inace false
            graphPoints = new List<Point>();
            Random rand = new Random();
            OnUIThread(GraphPanel, GraphPanel.Refresh);
            DrawGraph(GraphPanel, false);
            OnUIThread(GraphPanel, delegate
            {
                pbTraining.Value = 0;
                pbTraining.Maximum = Iterations;
                pbTraining.ProgressBar.Show();
            });
			int temporaryCounter = 0;
			int temporaryCounterOk = 0;
            // Below 100 iterations tmpIteration is zero and i % 0 throws, and below 500 scale is
            // zero and i / scale throws. With 10000 iterations, a point comes every 100 iterations
            // and x runs from 5 to 500 px.
            for (int i = 1,
                tmpIteration = iterations / 100, scale = iterations / 500; i <= Iterations;
                i++, OnUIThread(GraphPanel, delegate { pbTraining.Increment(1); }))
            {
                if (i % tmpIteration == 0)
                {
                    if (temporaryCounter != 0)
                    {
                        // y is the integer percent of counted answers in the window that were
                        // good, so 37 of 50 gives 74.
                        graphPoints.Add(new Point(i / scale, temporaryCounterOk * 100 / temporaryCounter));
                        //a u stvari pokusavam smjestiti x na grafu da ide redom 0,2,4 ... 20
                        DrawGraph(GraphPanel, true);
                    }
                    temporaryCounter = 0;
                    temporaryCounterOk = 0;
                }
                BitArray environment = game.GenerateRandomState();
                // Only positions the game calls winning are used, so each test has a good move.
                // GenerateRandomState also moves the game there, and IsGood reads that position.
                while (!game.IsWinning(environment))
                {
                    environment = game.GenerateRandomState();
                }
                // For XCS, Work alternates between explore and exploit every iteration, and only
                // exploit iterations count toward the graph, though every iteration is rewarded.
                if (isXCS && ((XCSClassifierSystem)cfs).Work == CFSWork.Explore)
                    ((XCSClassifierSystem)cfs).Work = CFSWork.Exploit;
                else if (isXCS && ((XCSClassifierSystem)cfs).Work == CFSWork.Exploit)
                    ((XCSClassifierSystem)cfs).Work = CFSWork.Explore;
                BitArray action = cfs.DetermineAction(environment);
                
                if (isXCS && ((XCSClassifierSystem)cfs).Work == CFSWork.Exploit) // da nebi uzimao preveliki skup testova
                    temporaryCounter++;
				if (!isXCS)
					temporaryCounter++;
                if (game.IsGood(action))
                {
					if (!isXCS)
						temporaryCounterOk ++;
                    if (isXCS && ((XCSClassifierSystem)cfs).Work == CFSWork.Exploit)// dakle ekploit sa XCS
                        temporaryCounterOk++;
                    cfs.ReceiveReward(1000);
                }
                else cfs.ReceiveReward(0);
                cfs.Reset();
            }
            DrawGraph(GraphPanel, false);
            OnUIThread(GraphPanel, pbTraining.ProgressBar.Hide);
        }
    }
}
