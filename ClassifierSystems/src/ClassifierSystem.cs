/*
 * Runs one decision step in a fixed order: clear the working sets, build the match set from a
 * state, pick an action set, then take a reward and run the genetic algorithm. EmptySets moves the
 * current action set into the previous one and advances systemTime. Because of this, a
 * ReceiveReward that follows DetermineAction sees both this step's action set and the one before.
 * Subclasses supply matching, action choice, evaluation and the genetic algorithm.
 */
using System;
using System.Text;
using System.Collections;

namespace ClassifierSystems
{
	public abstract class ClassifierSystem: IClassifierSystem
	{
		protected int populationLimit;
		protected int conditionSize;
		protected int actionSize;
		protected double wldCrdProbability;
		protected int systemTime;
		
		protected ClassifierSet ruleSet;
		protected ClassifierSet currentMatchSet;
		protected ClassifierSet currentActionSet;
		protected ClassifierSet previousActionSet;
		
		public int PopulationLimit { get { return populationLimit;} }
		
		public virtual int PopulationSize { get { return ruleSet.Count; } }
		
		public virtual int PopulationCount { get { return ruleSet.CountMacro; }}
		
		public int ConditionSize { get { return conditionSize;} }
		
		public int ActionSize { get { return actionSize;} }
		
		public double WldCrdProbability 
		{
			get { return wldCrdProbability; }
			// Values outside [0, 1) are ignored and the old probability stays.
			set { if (value >= 0 && value < 1) wldCrdProbability = value; }
		}
		
		public int SystemTime {	get { return systemTime; } }
		
		// Interface Implementation
		public virtual BitArray DetermineAction(BitArray state)
		{
			// A state of the wrong length is rejected before any set is touched, so systemTime
			// does not advance.
			if (state.Count != conditionSize)
				throw new ArgumentOutOfRangeException("State is not same size as condition!");
			
			EmptySets();
			SetMatchSet(state);
			Action act = SetActionSet();
			return act.ToBitArray();
		}
		
		protected virtual void EmptySets() 
		{
			// The copy must happen before the clears below, or the action set that earned the
			// coming payment would be lost.
			previousActionSet.Clear();
			foreach(Classifier cl in currentActionSet)
				previousActionSet.Include(cl);
			
			currentMatchSet.Clear();
			currentActionSet.Clear();
			systemTime++;
		}
				
		public virtual void ReceiveReward(double reward) 
		{
			ClassifierEvaluation(reward);
			GeneticAlgorithm();
		}
		
		/// <summary>
		/// Clears only the working sets; the rule set and systemTime are kept.
		/// </summary>
		public virtual void Reset() 
		{
			currentMatchSet.Clear();
			currentActionSet.Clear();
			previousActionSet.Clear();
		}
		
		public override string ToString() 
		{
			StringBuilder classifierSystem = new StringBuilder();
			classifierSystem.AppendLine("Rule Set");
			classifierSystem.AppendLine();
			classifierSystem.AppendLine(ruleSet.ToString());
			classifierSystem.AppendLine();
			classifierSystem.AppendLine("Match Set");
			classifierSystem.AppendLine();
			classifierSystem.AppendLine(currentMatchSet.ToString());
			classifierSystem.AppendLine();
			classifierSystem.AppendLine("Action Set");
			classifierSystem.AppendLine();
			classifierSystem.AppendLine(currentActionSet.ToString());
			classifierSystem.AppendLine();
			classifierSystem.AppendLine("Previous Action Set");
			classifierSystem.AppendLine();
			classifierSystem.AppendLine(previousActionSet.ToString());
			
			return classifierSystem.ToString();
		}
		
		public virtual string PopulationToString()
		{
			return ruleSet.ToString();
		}
		
		public virtual string MatchSetToString()
		{
			return currentMatchSet.ToString();
		}
		
		public virtual string ActionSetToString()
		{
			return currentActionSet.ToString();
		}
		
		public virtual string PrevActSetToString()
		{
			return previousActionSet.ToString();
		}
		
		protected abstract void SetMatchSet(BitArray state);
		
		protected abstract Action SetActionSet();
		
		protected abstract void ClassifierEvaluation(double reward);
		
		protected abstract void GeneticAlgorithm();
		
		protected virtual void InitializeParameters() 
		{
			// The cast makes the division floating point; integer 1/3 would give 0, and no
			// wildcards would ever be generated.
			wldCrdProbability = (double) 1/3;
			systemTime = 0;
		}
	}
}
