using System.Collections;

namespace ClassifierSystems
{
	/// <summary>
	/// One learning step: choose an action for a state, then take the reward it earned.
	/// </summary>
	public interface IClassifierSystem
	{
		BitArray DetermineAction(BitArray state);
		
		void ReceiveReward(double reward);
		
		void Reset();
	}
}
