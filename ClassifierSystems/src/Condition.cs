/*
 * Holds a ternary condition as two bit arrays of equal length: a target bit and a wildcard flag
 * for each attribute, printed as 0, 1 or #. Every binary operation first requires both conditions
 * to have the same Size. Recombine and Swap change both operands in place, while operator+ builds
 * a new child from copies. Match, MoreGeneral and Equals skip target bits that lie under this
 * condition's wildcards.
 */
using System;
using System.Collections;

namespace ClassifierSystems
{
	public class Condition : ICloneable
	{
		private static Random rand = new Random();
		
		// Coded condition, 0 stands for target zero and 1 for target one!
		private BitArray condition;
		
		// True means that attribute is wildcarded, i.e. can take both values
		private BitArray wildcardMask;
		
		#region Constructors
		
		/// <summary>
		/// Each bit is 1 with chance 0.5 and is wildcarded with chance wldcrdProb, so a value of
		/// 0.25 leaves about a quarter of the attributes as #.
		/// </summary>
		public Condition(int size, double wldcrdProb) 
		{
			if (size <= 0)
				throw new ArgumentOutOfRangeException("Size of condition must be greater than 0!");
			if (wldcrdProb < 0 || wldcrdProb >= 1)
				throw new ArgumentOutOfRangeException("Value of wild card probability must be between 0 and 1!");
				
			condition = new BitArray(size, false);
			wildcardMask = new BitArray(size, false);
			for (int i = 0; i < size; i++)
			{
				if (rand.NextDouble() < 0.5)
					condition[i] = true;
				if (rand.NextDouble() < wldcrdProb)
				    wildcardMask[i] = true; 
			}
		}
		
		public Condition(BitArray codedCond, BitArray wldcrdMask) 
		{
			if (codedCond == null || wldcrdMask == null)
				throw new ArgumentNullException("Cannot determine condition from null argument!");
			if (codedCond.Count != wldcrdMask.Count)
				throw new ArgumentException("codedCond and wldcrdMask contain different number of atributes!");
			if (codedCond.Count <= 0)
				throw new ArgumentException("Size of codedCond (wldcrdMask) must be greater than 0!");
			
			// Bits are copied one by one into new arrays, so later changes to the caller's arrays,
			// such as a state passed to Cover, don't reach this condition.
			condition = new BitArray(codedCond.Count);
			wildcardMask = new BitArray(wldcrdMask.Count);
			for (int i = 0; i < condition.Count; i++)
			{
				condition[i] = codedCond[i];
				wildcardMask[i] = wldcrdMask[i];
				}
		}
		#endregion
		
		#region Properties
		public int Size 
		{
			// note: condition and wildcardMask must contain same number of attributes
			// it is validated in the constructors
			get { return condition.Count; }
		}
		
		public int WildCardCount 
		{
			get
			{
				int count = 0;
				foreach(bool wildCard in wildcardMask)
					if (wildCard)
						count++;
				return count;
			}
		}
		#endregion
		
		#region Operators
		public void Mutate(double pm) 
		{
			if (pm < 0 || pm >= 1)
				throw new ArgumentOutOfRangeException("Value of mutation rate must be between 0 and 1!");
			
			for(int i = 0; i < Size; i++) 
			{
				// A chosen specific bit is flipped and also becomes a wildcard half the time. A
				// chosen wildcard gets a random bit and becomes specific. Both lines read the old
				// mask value.
				if (rand.NextDouble() < pm) 
				{
					condition[i] = wildcardMask[i] ? rand.NextDouble() < 0.5 : !condition[i];
					wildcardMask[i] = wildcardMask[i] ? !wildcardMask[i] : rand.NextDouble() < 0.5;
				}
			}
		}
		
		public void Recombine(Condition cond) 
		{
			if (cond == null)
				throw new ArgumentNullException("Cannot recombine with null!");
			if (Size != cond.Size)
				throw new ArgumentException("Argument is not compatible for recombination!");
			
			// x - 1 + 1
			int crossPoint = rand.Next(Size-1) + 1;
			// crossPoint lies in 1..Size-1, so attribute 0 always stays put. Every differing bit
			// from crossPoint onward is toggled in both conditions, which swaps their tails; for
			// example, Size 4 with crossPoint 2 exchanges attributes 2 and 3. For Size 1,
			// rand.Next(0) gives 0, the point becomes 1, and nothing changes.
			for(int i = crossPoint; i < Size; i++)
			{
				if (condition[i] != cond.condition[i])
				{
					condition[i] = !condition[i];
					cond.condition[i] = !cond.condition[i];
				}
				
				if (wildcardMask[i] != cond.wildcardMask[i])
				{
					wildcardMask[i] = !wildcardMask[i];
					cond.wildcardMask[i] = !cond.wildcardMask[i];
				}
			}
		}
		
		// note: very similar to Recombine!!
		public static Condition operator+(Condition parent1, Condition parent2)
		{
			if (parent1 == null || parent2 == null)
				throw new ArgumentNullException("Cannot recombine with null!");
			if (parent1.Size != parent2.Size)
				throw new ArgumentException("Arguments are not compatible for recombination!");
			
			BitArray codedCond = new BitArray(parent1.Size, false);
			BitArray wldcrdMask = new BitArray(parent1.Size, false);
			
			// x - 1 + 1
			int crossPoint = rand.Next(parent1.Size-1) + 1;
			// The child takes attributes below crossPoint from parent1 and the rest from parent2,
			// with the same crossPoint range as Recombine.
			for(int i = 0; i < crossPoint; i++)
			{
				codedCond[i] = parent1.condition[i];
				wldcrdMask[i] = parent1.wildcardMask[i];
			}
			for(int i = crossPoint; i < parent1.Size; i++)
			{
				codedCond[i] = parent2.condition[i];
				wldcrdMask[i] = parent2.wildcardMask[i];
			}
			
			return new Condition(codedCond, wldcrdMask);
		}
		
		public void Swap(Condition cond) 
		{
			if (cond == null)
				throw new ArgumentNullException("Cannot swap with null!");
			if (Size != cond.Size)
				throw new ArgumentException("Argument is not compatible for recombination: different size!");
			// note: since class does not have read/write methods for BitArray it is safe to swap references
			BitArray tmpCond = cond.condition;
			// Exchanges the array references rather than the bits, so each condition takes over
			// the other's whole content in constant time.
			BitArray tmpMask = cond.wildcardMask;
			cond.condition = condition;
			cond.wildcardMask = wildcardMask;
			condition = tmpCond;
			wildcardMask = tmpMask;
		}
		
		/// <summary>
		/// A null or wrong-length state returns false instead of throwing.
		/// </summary>
		public bool Match(BitArray state) 
		{
			if (state == null || state.Count != Size)
				return false;
			// For example, 1#0 matches 100 and 110 but not 000, which fails at attribute 0.
			for (int i = 0; i < Size; i++)
			{
				if (state[i] != condition[i] && !wildcardMask[i])
					return false;
			}
			return true;
		}
		
		public bool MoreGeneral(Condition cond) 
		{
			if (cond == null)
				throw new ArgumentNullException("Cannot recombine with null!");
			if (Size != cond.Size)
				throw new ArgumentException("Argument is not compatible for comparison!");
		
			// Strictly more wildcards are required, so a condition is never more general than
			// itself or than an equal condition.
			if (WildCardCount <= cond.WildCardCount)
				return false;
		
			for (int i = 0; i < Size; i++) 
			{
				// Each attribute must be wildcarded here, or be specific in both with the same
				// bit. For example, 1# against 10 passes the count check (1 > 0), has 1 in both at
				// attribute 0, and is wildcarded here at attribute 1, so the result is true.
				if (!((wildcardMask[i] == true) || 
				      (cond.wildcardMask[i] == false && condition[i] == cond.condition[i])))
					return false;
			}
			return true;
		}
		#endregion
		
		#region ICloneable Members

		public object Clone()
		{
			return new Condition(condition, wildcardMask);
		}  
		#endregion
		
		
		#region Overriden methods
		// Hashes the bits as Equals compares them, so equal conditions hash alike: a wildcard
		// counts as one value whatever bit lies under it.
		public override int GetHashCode()
		{
			// For example, 1# of size 2 starts at 2, then 2*3+1 = 7, then 7*3+2 = 23.
			int hash = Size;
			for (int i = 0; i < Size; i++)
				hash = hash * 3 + (wildcardMask[i] ? 2 : (condition[i] ? 1 : 0));
			return hash;
		}
		
		public override bool Equals(object obj)
		{
			if (obj is Condition)
			{
				Condition cond = (Condition) obj;
				if (cond.Size != Size)
					return false;
				for (int i = 0; i < Size; i++)
				{
					// The masks must match exactly, and target bits are compared only where this
					// side has no wildcard.
					if ((condition[i] != cond.condition[i] && !wildcardMask[i]) ||
					    (wildcardMask[i] != cond.wildcardMask[i]))
					    return false;
				}
				return true;
			}
			else
				return false;
		}

		public override string ToString()
		{
			string res = "";
			for (int i = 0; i < Size; i++)
				if (wildcardMask[i])
					res += "#";
				else
					res += condition[i] ? "1" : "0";
			return res;
		}
		#endregion
	}
}
