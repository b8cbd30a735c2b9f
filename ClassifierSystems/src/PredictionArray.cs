using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace ClassifierSystems
{
	/// <summary>
	/// The match set's actions, each with its prediction: the fitness-weighted mean payoff of the
	/// rules that advocate it.
	/// </summary>
	public class PredictionArray
	{
		private static Random rand = new Random();
		
		private ArrayList actions = new ArrayList();
		private List<double> payoffSums = new List<double>();
		private List<double> fitnessSums = new List<double>();
		
		public void Clear()
		{
			actions.Clear();
			payoffSums.Clear();
			fitnessSums.Clear();
		}
		
		public void Include(XCSClassifier cl)
		{
			Action act = cl.GetAction();
			int i = actions.IndexOf(act);
			if (i < 0)
			{
				i = actions.Add(act);
				payoffSums.Add(0);
				fitnessSums.Add(0);
			}
			payoffSums[i] += cl.Payoff * cl.Fitness;
			fitnessSums[i] += cl.Fitness;
		}
		
		private double Prediction(int i)
		{
			return (fitnessSums[i] > 0) ? payoffSums[i] / fitnessSums[i] : 0;
		}
		
		private int Best()
		{
			int best = -1;
			for (int i = 0; i < actions.Count; i++)
				if (best < 0 || Prediction(i) > Prediction(best))
					best = i;
			return best;
		}
		
		public Action BestAction()
		{
			return (Action) actions[Best()];
		}
		
		// 0 for an empty array, so a trial with nothing after it is paid its own reward.
		public double MaxPayoff()
		{
			return (actions.Count == 0) ? 0 : Prediction(Best());
		}
		
		public Action SelectGreedy(double explorProbability)
		{
			return (rand.NextDouble() < explorProbability) ? SelectRandom() : BestAction();
		}
		
		// Roulette in proportion to the predictions, at random when all are zero.
		public Action Select()
		{
			double[] predictions = new double[actions.Count];
			for (int i = 0; i < actions.Count; i++)
				predictions[i] = Prediction(i);
			return (Action) actions[ClassifierSet.Roulette(predictions)];
		}
		
		public Action SelectRandom()
		{
			return (Action) actions[rand.Next(actions.Count)];
		}
		
		public override string ToString()
		{
			StringBuilder res = new StringBuilder();
			for (int i = 0; i < actions.Count; i++)
				res.Append(actions[i].ToString() + ";" + Prediction(i) + "+");
			return res.ToString();
		}
	}
}
