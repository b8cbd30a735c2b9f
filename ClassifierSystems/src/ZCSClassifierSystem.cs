/*
 * Runs a strength-based learner over a population of ZCSClassifier rules, keeping its own
 * population and three working sets. DetermineAction moves the last action set into prevActSet,
 * gathers the matching rules, covers when matches are missing or weak, and picks an action whose
 * matching rules form the action set. ReceiveReward then moves strength around through taxes,
 * reward and a discounted payment to the previous action set. Sometimes it also runs a genetic
 * algorithm that adds two children and deletes two rules. A deleted rule whose last copy left the
 * population is also dropped from the working sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ClassifierSystems
{
	public class ZCSClassifierSystem : ClassifierSystem
	{
		private static Random rand = new Random();
		private ZCSClassifierSet population;
		private ZCSClassifierSet matchSet;
		private ZCSClassifierSet actionSet;
		private ZCSClassifierSet prevActSet;
		private double initialStrength;
        private double beta;
        private double gamma;
        private double tau;
        private double gaFiringRate;
        private double crossoverRate;
        private double mutationRate;
        private double strengthReduce;
        private double coverFiringRate;
        private double explorProbability;
        private CFSWork work;
        private Selection selection;
        private Elimination elimination;
        private double tourProportion;
        private ActionSelection actSelection;
		
		/// <summary>
		/// All three sizes must be positive; the parameters then take the defaults set in
		/// InitializeParameters.
		/// </summary>
		public ZCSClassifierSystem(int populationLimit, int conditionSize, int actionSize) 
		{
			if (!(populationLimit > 0 && conditionSize > 0 && actionSize > 0))
				throw new ArgumentOutOfRangeException("Arguments values must be greater then 0!");

			this.populationLimit = populationLimit;
			this.conditionSize = conditionSize;
			this.actionSize = actionSize;
			this.population = new ZCSClassifierSet(populationLimit);
			this.matchSet = new ZCSClassifierSet();
			this.actionSet = new ZCSClassifierSet();
			this.prevActSet = new ZCSClassifierSet();
			
			InitializeParameters();
		}
		
		public double InitialStrength 
		{
			get { return initialStrength; }
			set { if (value > 0) initialStrength = value; }
		}
		
		/// <summary>
		/// Each rate setter below ignores out-of-range values and keeps the old one. Most accept
		/// [0, 1), while TournamentProportion accepts only (0, 1).
		/// </summary>
		public double LearningRate
		{
			get { return beta; }
			set { if (value >= 0 && value < 1) beta = value; }
		}
		
		public double DiscountFactor 
		{
			get { return gamma; }
			set { if (value >= 0 && value < 1) gamma = value; }
		}
		
		public double Tax 
		{
			get { return tau; }
			set { if (value >= 0 && value < 1) tau = value; }
		}
		
		public double GAFiringRate 
		{
			get { return gaFiringRate; }
			set { if (value >= 0 && value < 1) gaFiringRate = value; }
		}
		
		public double CrossoverRate 
		{
			get { return crossoverRate; }
			set { if (value >= 0 && value < 1) crossoverRate = value; }
		}
		
		public double MutationRate
		{
			get { return mutationRate; }
			set { if (value >= 0 && value < 1) mutationRate = value; }
		}
		
		public double StrengthReduce 
		{
			get { return strengthReduce; }
			set { if (value >= 0 && value < 1) strengthReduce = value; }
		}
		
		public double CoverFiringRate 
		{
			get { return coverFiringRate; }
			set { if (value >= 0 && value < 1) coverFiringRate = value; }
		}
		
		public double ExplorProbability 
		{
			get { return explorProbability; }
			set { if (value >= 0 && value < 1) explorProbability = value; }
		}
		
		public CFSWork Work 
		{
			get { return work; }
			set { work = value; }
		}
		
		public Selection Selection 
		{
			get { return selection; }
			set { selection = value; }
		}
		
		public Elimination Elimination 
		{
			get { return elimination; }
			set { elimination = value; }
		}
		
		public double TournamentProportion 
		{
			get { return tourProportion; }
			set { if (value > 0 && value < 1) tourProportion = value; }
		}
		
		public ActionSelection ActSelection 
		{
			get { return actSelection; }
			set { actSelection = value; }
		}
		
		public override int PopulationSize 
		{
			get { return population.Count; }
		}
		
		public override int PopulationCount 
		{
			get { return population.CountMacro; }
		}
		
		public override BitArray DetermineAction(BitArray state)
		{
			if (state.Count != conditionSize)
				throw new ArgumentOutOfRangeException("State is not same size as condition!");
			
			EmptySets();
			SetMatchSet(state);
			Action act = SetActionSet();
			return act.ToBitArray();
		}
		
		protected override void EmptySets() 
		{
			prevActSet.Clear();
			foreach(Classifier cl in actionSet)
				prevActSet.Include(cl);
			
			matchSet.Clear();
			actionSet.Clear();
			systemTime++;
		}
		
		/// <summary>
		/// An empty match set is always covered, even in Exploit mode. Outside Exploit, a total
		/// strength below initialStrength also triggers a cover at initialStrength.
		/// </summary>
		protected override void SetMatchSet(BitArray state)
		{
			// Creating Match Set
			foreach(ZCSClassifier cl in population)
				if (cl.ConditionMatch(state))
					matchSet.Insert(cl);
			
			// Must Cover
			if (matchSet.Count == 0 || (matchSet.TotalStrength() < initialStrength && work != CFSWork.Exploit))
				Cover(state, initialStrength);
			// A second cover, at the population's average strength, follows when the match total
			// is under coverFiringRate times that average. With the default 0.5 and an average of
			// 40, a total under 20 adds a rule of strength 40.
			if (matchSet.TotalStrength() < coverFiringRate * population.AvgStrength() && work != CFSWork.Exploit)
				Cover(state, population.AvgStrength());
			
			// Exploration phase, fake covering. Some kind of trick!!
			if (work == CFSWork.Explore && rand.NextDouble() > 0.1 && rand.NextDouble() > gamma * (1 - beta) * (1 - tau))
			{
				// Reached only in Explore mode. With the defaults, gamma*(1-beta)*(1-tau) is
				// 0.71*0.8*0.9 = 0.5112, so the block runs with chance 0.9*(1-0.5112), about 0.44.
				// The new rule's strength is a random fraction of 0.5112 times the population
				// average, or times the match set average when the match set averages no more than
				// gamma times the population average.
				if (matchSet.AvgStrength() > gamma * population.AvgStrength())
					Cover(state, rand.NextDouble() * gamma * (1 - beta) * (1 - tau) * population.AvgStrength()); // pomala
				else
					Cover(state, rand.NextDouble() * gamma * (1 - beta) * (1 - tau) * matchSet.AvgStrength()); // pobrza
			}
		}
		
		/// <summary>
		/// The condition copies the state and wildcards each bit with wldCrdProbability, so the new
		/// rule always matches the state that caused the cover.
		/// </summary>
		private void Cover(BitArray state, double initStr) 
		{
			// Extending Match Set with new classifier with empty action
			BitArray mask = new BitArray(state.Count, false);
			for (int i = 0; i < mask.Count; i++)
				if (rand.NextDouble() < wldCrdProbability)
					mask[i] = true;
			ZCSClassifier cl = new ZCSClassifier(new Condition(state, mask), new Action(actionSize), initStr);
			
			// Deleting a classifier
			Classifier del;
			// Space is made before inserting; a victim that has lost its last copy must also leave
			// the match set and the previous action set, or a dead rule could be chosen or paid later.
			switch (elimination) 
			{
			    // A null victim is skipped. Removal from the working sets also needs numerosity 1
			    // and absence from the population, so a rule with copies left stays where it is.
			    case Elimination.Tournament:
			    	del = population.Delete(tourProportion);
			    	if (del != null && del.Numerosity == 1 && !population.Contains(del))
			    	{
			    		matchSet.Remove(del);
			    		prevActSet.Remove(del);
			    	}
			    	break;
			    default:
			    	del = population.Delete();
			    	if (del != null && del.Numerosity == 1 && !population.Contains(del))
			    	{
			    		matchSet.Remove(del);
			    		prevActSet.Remove(del);
			    	}
			    	break;
			}
			
			population.Include(cl);
			if (!matchSet.Contains(cl))
				matchSet.Include(cl);
			matchSet.RefreshCounter();
		}
		
		protected override Action SetActionSet()
		{
			Classifier target;
			// Normal mode uses SelectGreedy with explorProbability when e_Greedy is chosen, and
			// Select otherwise. Exploit always uses Select. Explore uses Select with chance 1 -
			// tau (0.9 by default) and SelectRandom the rest of the time.
			if (work == CFSWork.Normal)
			{
				switch (actSelection)
				{
					case ActionSelection.e_Greedy:
						target = matchSet.SelectGreedy(explorProbability);
						break;
					default:
						target = matchSet.Select();
						break;
				}
			}
			else if (work == CFSWork.Exploit)
				target = matchSet.Select();
			else
				target = (rand.NextDouble() > tau) ? matchSet.Select() : matchSet.SelectRandom();
			
			// Every match set rule whose action equals the chosen one joins the action set, not
			// only the selected rule.
			Action act = target.GetAction();
			foreach(ZCSClassifier cl in matchSet)
				if (cl.ActionEquals(act))
					actionSet.Insert(cl);
			
			return act;
		}
		
		public override void ReceiveReward(double reward) 
		{
			ClassifierEvaluation(reward);
			// With the default gaFiringRate of 0.125, the genetic algorithm runs on about one
			// reward in sixteen, and never in Exploit mode.
			if (rand.NextDouble() < gaFiringRate/2 && work != CFSWork.Exploit)
				GeneticAlgorithm();
		}
		
		/// <summary>
		/// Traced with the defaults: a match set rule outside the action set drops from 20 to 18.
		/// An action set rule at 20 with numerosity 1 adds 4 to sum and falls to 16. With reward
		/// 1000 and an action set count of 2 it then gains 100, ending at 116. With two such rules,
		/// sum is 8, and a lone previous action set rule gains 0.71*8 = 5.68.
		/// </summary>
		protected override void ClassifierEvaluation(double reward)
		{
			// Taxation phase
			foreach(ZCSClassifier cl in matchSet)
				if (!actionSet.Contains(cl))
				    cl.Strength = (1 - tau) * cl.Strength;
			    
			double sum = 0;
			foreach (ZCSClassifier cl in actionSet)
		    {
		    	// sum weights each rule by numerosity and is read before that rule's strength cut,
		    	// while the reward share is divided by actionSet.Count.
		    	sum += beta * cl.Strength * cl.Numerosity;
		    	cl.Strength = (1 - beta) * cl.Strength;
		    	cl.Strength = cl.Strength + beta * reward / actionSet.Count;
		    }
		    
		    foreach (ZCSClassifier cl in prevActSet)
		    	cl.Strength += gamma * (sum / prevActSet.Count);
		}
		
		/// <summary>
		/// Both parents are cloned, so crossover, mutation and strength scaling touch only the
		/// children. Then the children are added and two deletions follow.
		/// </summary>
		protected override void GeneticAlgorithm()
		{
			ZCSClassifier parent1;
			ZCSClassifier parent2;
			
			switch (selection) 
			{
			    case Selection.Tournament:
			        parent1 = (ZCSClassifier) population.Select(tourProportion);
			        parent2 = (ZCSClassifier) population.Select(tourProportion);
			    	break;
			    case Selection.e_Greedy:
			        parent1 = (ZCSClassifier) population.SelectGreedy(explorProbability);
			        parent2 = (ZCSClassifier) population.SelectGreedy(explorProbability);
			    	break;
			    default:
			    	parent1 = (ZCSClassifier) population.Select();
			        parent2 = (ZCSClassifier) population.Select();
			    	break;
			}
			
			ZCSClassifier offspring1 = (ZCSClassifier) parent1.Clone();
			ZCSClassifier offspring2 = (ZCSClassifier) parent2.Clone();
			offspring1.Numerosity = 1;
			offspring2.Numerosity = 1;
			
			// Crossover changes both children at once, since Recombine edits its argument too;
			// mutation then applies to each child either way.
			if (rand.NextDouble() < crossoverRate)
				offspring1.Recombine(offspring2);
			offspring1.Mutate(mutationRate);
			offspring2.Mutate(mutationRate);
			// Children keep only a fraction of their strength, 0.1 by default, so 50 becomes 5.
			offspring1.Strength = offspring1.Strength * strengthReduce;
			offspring2.Strength = offspring2.Strength * strengthReduce;
			
			population.Include(offspring1);
			population.Include(offspring2);
			
			// Deleting a classifier
			Classifier del;
			// Victims that lost their last copy also leave all three working sets, so the next
			// DetermineAction does not carry them into prevActSet and the evaluation that follows
			// does not pay them.
			switch (elimination) 
			{
			    case Elimination.Tournament:
			    	del = population.Delete(tourProportion);
			    	if (del != null && del.Numerosity == 1 && !population.Contains(del))
			    	{
			    		matchSet.Remove(del);
			    		actionSet.Remove(del);
			    		prevActSet.Remove(del);
			    	}
			    	del = population.Delete(tourProportion);
			    	if (del != null && del.Numerosity == 1 && !population.Contains(del))
			    	{
			    		matchSet.Remove(del);
			    		actionSet.Remove(del);
			    		prevActSet.Remove(del);
			    	}
			    	break;
			    default:
			    	del = population.Delete();
			    	if (del != null && del.Numerosity == 1 && !population.Contains(del))
			    	{
			    		matchSet.Remove(del);
			    		actionSet.Remove(del);
			    		prevActSet.Remove(del);
			    	}
			    	del = population.Delete();
			    	if (del != null && del.Numerosity == 1 && !population.Contains(del))
			    	{
			    		matchSet.Remove(del);
			    		actionSet.Remove(del);
			    		prevActSet.Remove(del);
			    	}
			    	break;
			}
			
			matchSet.RefreshCounter();
			actionSet.RefreshCounter();
			prevActSet.RefreshCounter();
		}
		
		/// <summary>
		/// Clears only the working sets; the population and systemTime remain.
		/// </summary>
		public override void Reset() 
		{
			matchSet.Clear();
			actionSet.Clear();
			prevActSet.Clear();
		}
		
		public override string ToString()
		{
			return population.ToString();
		}
		
		/// <summary>
		/// The base call runs first so wldCrdProbability and systemTime are set before the ZCS
		/// defaults.
		/// </summary>
		protected override void InitializeParameters() 
		{
			base.InitializeParameters();
			initialStrength = 20;
			beta = 0.2;
			gamma = 0.71;
			tau = 0.1;
			gaFiringRate = 0.125;
			crossoverRate = 0.5;
			mutationRate = 0.004;
			strengthReduce = 0.1;
			explorProbability = 0.0625;
			coverFiringRate = 0.5;
			work = CFSWork.Normal;
			selection = Selection.Roulette;
			elimination = Elimination.Roulette;
			tourProportion = 0.4;
			actSelection = ActionSelection.Roulette;
		}
	}
}
