/*
 * Models a rule as a condition plus an action, with a numerosity count of copies. The abstract
 * base passes matching, comparison, equality and mutation on to its Condition and Action.
 * ZCSClassifier adds a positive strength and the crossover operators. Derived constructors must
 * set condition, action and numerosity before any member is used, because almost every member
 * dereferences them. Equality and hashing look only at condition and action, so two rules that
 * differ only in strength or numerosity count as equal.
 */
using System;
using System.Linq;
using System.Collections;

namespace ClassifierSystems
{
	// Constructor must initialize: condition, action and numerosity filed!
	public abstract class Classifier
	{
		protected static Random rand = new Random();
		
		protected Condition condition;
		protected Action action;
		protected int numerosity;
		
		public int Numerosity 
		{
			get { return numerosity; }
			// Values below 1 are ignored silently, so setting 0 keeps the old count and a
			// classifier always has at least one copy.
			set { if (value >= 1) numerosity = value; }
		}
		
		public int ActionSize  { get { return action.Size; } }
		
		public int ConditionSize  { get { return condition.Size; } }
		
		public abstract void Recombine(Classifier classifier);
		
		public virtual void Mutate(double pm) 
		{
			condition.Mutate(pm);
			action.Mutate(pm);
		}
		
		public Action GetAction() { return (Action) action.Clone(); }
		
		public bool ActionEquals(Action act) { return action.Equals(act); }
		
		public bool ConditionEquals(Condition cond) { return condition.Equals(cond); }
		
		public bool ConditionMatch(BitArray state) { return condition.Match(state); }
		
		public bool MoreGeneral(Classifier classifier) 
		{
			if (classifier == null)
				throw new ArgumentNullException("Cannot compare with null!");
			
			// Both rules must have the same runtime type and the same condition and action sizes,
			// yet the answer itself comes from the conditions alone.
			if (this.GetType() != classifier.GetType() || condition.Size != classifier.condition.Size 
				|| action.Size != classifier.action.Size)
				throw new ArgumentException("Argument is not compatible for comparison!");
			
			return condition.MoreGeneral(classifier.condition);
		}
		
		public override int GetHashCode() { return condition.GetHashCode() ^ action.GetHashCode(); }
		
		public override bool Equals(object obj) 
		{
			// Runtime types must match exactly, so a ZCSClassifier never equals an instance of
			// another subclass, even with the same condition and action.
			if (obj == null || this.GetType() != obj.GetType())
				return false;
			
			Classifier cl = (Classifier) obj;
			return (condition.Equals(cl.condition) && action.Equals(cl.action));
		}
	}
	
	public class ZCSClassifier : Classifier, ICloneable
	{
		private double strength;
		
		#region Constructors
		public ZCSClassifier(int condSize, int actSize, double wldcrdProb, double initStrength)
		{
			condition = new Condition(condSize, wldcrdProb);
			action = new Action(actSize);
			// A non-positive initial strength falls back to 20, and numerosity starts at 1.
			strength = (initStrength > 0) ? initStrength : 20;
			numerosity = 1;
		}

		public ZCSClassifier(Condition condition, Action action, double strength)
		{
			if (condition == null || action == null)
				throw new ArgumentNullException("Cannot create classifier from null argument!");
			
			this.condition = (Condition) condition.Clone();
			this.action = (Action) action.Clone();
			// The condition and action are cloned rather than stored, so later changes to the
			// caller's objects don't reach this rule.
			this.strength = (strength > 0) ? strength : 20;
			numerosity = 1;
		}
		#endregion
		
		public double Strength
		{
			get { return strength; }
			set { if (value > 0) strength = value; }
		}
		
		#region Recombination, Mutation and combine
		public override void Recombine(Classifier classifier) 
		{
			if (!(classifier is ZCSClassifier))
				throw new ArgumentException("Cannot recombine different types!");
			
			ZCSClassifier cl = (ZCSClassifier) classifier;
			condition.Recombine(cl.condition);
			action.Swap(cl.action);
			// Both rules end with the mean strength; for example, 10 and 30 give 20 each.
			strength = cl.strength = (cl.strength + strength) / 2;
		}
		
		/// <summary>
		/// Builds one new child and leaves both parents unchanged. The child gets a one-point
		/// crossover of the conditions, a clone of parent1's action, and the mean strength (10 and
		/// 30 give 20). The constructor sets its numerosity to 1.
		/// </summary>
		public static ZCSClassifier operator+(ZCSClassifier parent1, ZCSClassifier parent2)
		{
			if (parent1 == null || parent2 == null)
				throw new ArgumentNullException("Cannot recombine with null!");
			
			Condition condOffspr = parent1.condition + parent2.condition;
			Action actOffspr = (Action) parent1.action.Clone();
			double strenghtOffspr = (parent1.strength + parent2.strength) / 2;
			return new ZCSClassifier(condOffspr, actOffspr, strenghtOffspr);
		}
		#endregion
		
		#region ICloneable Members

		/// <summary>
		/// Going through the constructor clones condition and action and resets numerosity to 1, so
		/// a clone never carries over the original's copy count.
		/// </summary>
		public object Clone()
		{
			return new ZCSClassifier(condition, action, strength);
		}
		
		public override string ToString()
		{
			return condition.ToString() + ";" + action.ToString() + ";" + strength + ";" + numerosity;
		}
		
		#endregion
	}
}
