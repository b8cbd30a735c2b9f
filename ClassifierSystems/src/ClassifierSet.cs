using System;
using System.Text;
using System.Collections;

namespace ClassifierSystems
{
	/// <summary>
	/// A set of rules: the population (with a limit) or a working set (populationLimit 0, no
	/// limit). The working sets hold the population's own rule objects.
	/// </summary>
	public abstract class ClassifierSet : IEnumerable
	{
		protected static Random rand = new Random();
		
		protected ArrayList set;
		protected int populationLimit;
		
		// Copies of all rules, numerosities added up; see RefreshCounter.
		protected int counter;
		
		#region Constructors
		public ClassifierSet() : this(0)
		{
		}
		
		public ClassifierSet(int populationLimit)
		{
			set = new ArrayList();
			this.populationLimit = populationLimit;
			counter = 0;
		}
		#endregion
		
		#region Properties
		// Number of distinct rules.
		public int Count { get { return set.Count; } }
		
		public int CountMacro { get { return counter; } }
		#endregion
		
		/// <summary>
		/// Numerosities also change through the other sets that share a rule, so the counter is
		/// recomputed here.
		/// </summary>
		public void RefreshCounter()
		{
			counter = 0;
			foreach (Classifier cl in set)
				counter += cl.Numerosity;
		}
		
		public IEnumerator GetEnumerator()
		{
			return new ClsfSetEnumerator(set);
		}
		
		#region Insertion and removal
		public void Insert(Classifier cl)
		{
			set.Add(cl);
			counter += cl.Numerosity;
		}
		
		/// <summary>
		/// An equal rule already in the set takes over the newcomer's copies.
		/// </summary>
		public void Include(Classifier cl)
		{
			int i = set.IndexOf(cl);
			if (i < 0)
				set.Add(cl);
			else
				((Classifier) set[i]).Numerosity += cl.Numerosity;
			counter += cl.Numerosity;
		}
		
		public bool Contains(Classifier cl)
		{
			return set.Contains(cl);
		}
		
		public void Remove(Classifier cl)
		{
			int i = set.IndexOf(cl);
			if (i < 0)
				return;
			counter -= ((Classifier) set[i]).Numerosity;
			set.RemoveAt(i);
		}
		
		// The entry leaves whatever its numerosity.
		public void RemoveMacro(Classifier cl)
		{
			Remove(cl);
		}
		
		public void Clear()
		{
			set.Clear();
			counter = 0;
		}
		
		/// <summary>
		/// Roulette on the deletion weights. Returns null while the set is under its limit; a rule
		/// that loses its last copy leaves the set and keeps Numerosity 1.
		/// </summary>
		public Classifier Delete()
		{
			if (!Full())
				return null;
			return DeleteCopy(Roulette(DeletionWeights()));
		}
		
		// The worst of a random sample of tourProportion of the rules loses a copy.
		public Classifier Delete(double tourProportion)
		{
			if (!Full())
				return null;
			double[] weights = DeletionWeights();
			int worst = -1;
			foreach (int i in Sample(tourProportion))
				if (worst < 0 || weights[i] > weights[worst])
					worst = i;
			return DeleteCopy(worst);
		}
		
		private bool Full()
		{
			RefreshCounter();
			return populationLimit > 0 && counter >= populationLimit;
		}
		
		private Classifier DeleteCopy(int i)
		{
			Classifier cl = (Classifier) set[i];
			if (cl.Numerosity > 1)
				cl.Numerosity--;
			else
				set.RemoveAt(i);
			counter--;
			return cl;
		}
		#endregion
		
		#region Selection
		// Roulette on the rules' worth.
		public Classifier Select()
		{
			double[] worths = new double[Count];
			for (int i = 0; i < Count; i++)
				worths[i] = Worth((Classifier) set[i]);
			return (Classifier) set[Roulette(worths)];
		}
		
		// The best of a random sample of tourProportion of the rules, at least one.
		public Classifier Select(double tourProportion)
		{
			int best = -1;
			foreach (int i in Sample(tourProportion))
				if (best < 0 || Worth((Classifier) set[i]) > Worth((Classifier) set[best]))
					best = i;
			return (Classifier) set[best];
		}
		
		public Classifier SelectGreedy(double explorProbability)
		{
			if (rand.NextDouble() < explorProbability)
				return SelectRandom();
			Classifier best = null;
			foreach (Classifier cl in set)
				if (best == null || Worth(cl) > Worth(best))
					best = cl;
			return best;
		}
		
		public Classifier SelectRandom()
		{
			return (Classifier) set[rand.Next(Count)];
		}
		
		private int[] Sample(double tourProportion)
		{
			int[] sample = new int[Math.Max(1, (int) (tourProportion * Count))];
			for (int i = 0; i < sample.Length; i++)
				sample[i] = rand.Next(Count);
			return sample;
		}
		
		/// <summary>
		/// Draws an index in proportion to its weight; all weights zero draw at random.
		/// </summary>
		internal static int Roulette(double[] weights)
		{
			double total = 0;
			foreach (double w in weights)
				total += w;
			if (total <= 0)
				return rand.Next(weights.Length);
			
			double point = rand.NextDouble() * total;
			for (int i = 0; i < weights.Length; i++)
			{
				point -= weights[i];
				if (point < 0)
					return i;
			}
			return weights.Length - 1;
		}
		#endregion
		
		protected abstract double Worth(Classifier cl);
		
		protected abstract double[] DeletionWeights();
		
		public override string ToString()
		{
			StringBuilder res = new StringBuilder();
			foreach (Classifier cl in set)
				res.Append(cl.ToString() + "+");
			return res.ToString();
		}
	}
	
	public class ZCSClassifierSet : ClassifierSet
	{
		public ZCSClassifierSet()
		{
		}
		
		public ZCSClassifierSet(int populationLimit) : base(populationLimit)
		{
		}
		
		public double TotalStrength()
		{
			double sum = 0;
			foreach (ZCSClassifier cl in set)
				sum += cl.Strength;
			return sum;
		}
		
		public double AvgStrength()
		{
			return (Count == 0) ? 0 : TotalStrength() / Count;
		}
		
		protected override double Worth(Classifier cl)
		{
			return ((ZCSClassifier) cl).Strength;
		}
		
		// Each copy has its own chance: the weaker a rule and the more copies it has, the likelier
		// it loses one.
		protected override double[] DeletionWeights()
		{
			double[] weights = new double[Count];
			for (int i = 0; i < Count; i++)
				weights[i] = ((ZCSClassifier) set[i]).Numerosity / ((ZCSClassifier) set[i]).Strength;
			return weights;
		}
	}
	
	public class XCSClassifierSet : ClassifierSet
	{
		private int deletionTreshold;
		private bool delVote;
		private double delta;
		
		public XCSClassifierSet()
		{
		}
		
		public XCSClassifierSet(int populationLimit) : base(populationLimit)
		{
		}
		
		public int DeletionTreshold
		{
			get { return deletionTreshold; }
			set { deletionTreshold = value; }
		}
		
		public bool DelVote
		{
			get { return delVote; }
			set { delVote = value; }
		}
		
		public double Delta
		{
			get { return delta; }
			set { delta = value; }
		}
		
		// Fitness times numerosity, added up.
		public double TotalFitness()
		{
			double sum = 0;
			foreach (XCSClassifier cl in set)
				sum += cl.Fitness * cl.Numerosity;
			return sum;
		}
		
		// Mean time stamp, weighted by numerosity.
		public double AvgClassifierTime()
		{
			double sum = 0;
			int copies = 0;
			foreach (XCSClassifier cl in set)
			{
				sum += cl.TimeStamp * cl.Numerosity;
				copies += cl.Numerosity;
			}
			return (copies == 0) ? 0 : sum / copies;
		}
		
		protected override double Worth(Classifier cl)
		{
			return ((XCSClassifier) cl).Fitness;
		}
		
		/// <summary>
		/// The vote is ActSetSize x Numerosity. With DelVote, an experienced rule whose fitness per
		/// copy is below delta times the set's mean gets its vote raised by the ratio of the two.
		/// </summary>
		protected override double[] DeletionWeights()
		{
			double fitness = 0;
			int copies = 0;
			foreach (XCSClassifier cl in set)
			{
				fitness += cl.Fitness;
				copies += cl.Numerosity;
			}
			double meanFitness = (copies == 0) ? 0 : fitness / copies;
			
			double[] weights = new double[Count];
			for (int i = 0; i < Count; i++)
			{
				XCSClassifier cl = (XCSClassifier) set[i];
				double clFitness = cl.Fitness / cl.Numerosity;
				weights[i] = cl.ActSetSize * cl.Numerosity;
				if (delVote && cl.Experience > deletionTreshold && clFitness < delta * meanFitness)
					weights[i] *= meanFitness / clFitness;
			}
			return weights;
		}
	}
}
