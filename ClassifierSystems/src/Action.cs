/*
 * Holds a rule's action as a private bit array and provides the genetic operators on it: random
 * creation, per-bit mutation, one-point crossover (in place between two actions, or into a new
 * child), and a reference swap. Equals, the hash and the 0/1 string all read the bits in index
 * order, so equal bit patterns count as one action in lists and hash sets.
 */
using System;
using System.Collections;

namespace ClassifierSystems
{
	/// <summary>
	/// A rule's action: a fixed number of bits, bit i at index i.
	/// </summary>
	public class Action : ICloneable
	{
		private static Random rand = new Random();
		
		private BitArray action;
		
		#region Constructors
		
		/// <summary>
		/// Each bit is drawn on its own with probability one half; a size of zero or less throws
		/// before any array exists.
		/// </summary>
		public Action(int size) 
		{
			if (size <= 0)
				throw new ArgumentOutOfRangeException("Size of action must be greater than 0!");
			
			action = new BitArray(size, false);
			for (int i = 0; i < size; i++)
				action[i] = rand.NextDouble() < 0.5;
		}
		
		public Action(BitArray act) 
		{
			if (act == null)
				throw new ArgumentNullException("Cannot determine action from null argument!");
			
			// Copies the argument, so later changes to the caller's array do not reach this
			// action.
			action = new BitArray(act);
		}
		#endregion
		
		public int Size 
		{
			get { return action.Count; }
		}
		
		public BitArray ToBitArray() 
		{
			return new BitArray(action);
		}
		
		#region Operators
		public void Mutate(double pm) 
		{
			// Each bit flips on its own draw: pm 0 leaves the action unchanged, and pm 1 or more
			// flips every bit, since NextDouble stays below 1.
			for (int i = 0; i < Size; i++)
				if (rand.NextDouble() < pm)
					action[i] = !action[i];
		}
		
		public void Recombine(Action act) 
		{
			if (act == null)
				throw new ArgumentNullException("Cannot recombine with null!");
			if (Size != act.Size)
				throw new ArgumentException("Argument is not compatible for recombination!");
			
			// The tails after the cut are exchanged in place.
			int crossPoint = rand.Next(Size-1) + 1;
			// crossPoint lies in 1..Size-1, so bit 0 never moves: for Size 4 a cut at 3 exchanges
			// only bit 3, and for Size 1 nothing is exchanged.
			for (int i = crossPoint; i < Size; i++)
			{
				bool tmp = action[i];
				action[i] = act.action[i];
				act.action[i] = tmp;
			}
		}
		
		public static Action operator+(Action parent1, Action parent2)
		{
			if (parent1 == null || parent2 == null)
				throw new ArgumentNullException("Cannot recombine with null!");
			if (parent1.Size != parent2.Size)
				throw new ArgumentException("Arguments are not compatible for recombination!");
			
			// Before the cut the child takes the first parent, after it the second.
			BitArray child = new BitArray(parent1.action);
			int crossPoint = rand.Next(parent1.Size-1) + 1;
			for (int i = crossPoint; i < parent1.Size; i++)
				child[i] = parent2.action[i];
			
			return new Action(child);
		}
		
		/// <summary>
		/// Swaps whole actions by exchanging the references, not the bits.
		/// </summary>
		public void Swap(Action act) 
		{
			if (act == null)
				throw new ArgumentNullException("Cannot swap with null!");
			if (Size != act.Size)
				throw new ArgumentException("Argument is not compatible for recombination: different size!");
			
			BitArray tmp = act.action;
			act.action = action;
			action = tmp;
		}
		#endregion
		
		#region ICloneable Members

		public object Clone()
		{
			return new Action(action);
		}
		#endregion
		
		#region Overriden methods
		public override int GetHashCode()
		{
			int hash = Size;
			// For 101 the hash is 3, then 3·31+1 = 94, then 94·31 = 2914, then 2914·31+1 = 90335;
			// equal bits always give equal hashes, as Equals requires.
			for (int i = 0; i < Size; i++)
				hash = hash * 31 + (action[i] ? 1 : 0);
			return hash;
		}
		
		public override bool Equals(object obj)
		{
			Action act = obj as Action;
			if (act == null || act.Size != Size)
				return false;
			for (int i = 0; i < Size; i++)
				if (action[i] != act.action[i])
					return false;
			return true;
		}

		public override string ToString()
		{
			string res = "";
			for (int i = 0; i < Size; i++)
				res += action[i] ? "1" : "0";
			return res;
		}
		#endregion
	}
}
