namespace ClassifierSystems
{
	public enum Selection
	{
		Roulette,
		Tournament,
		e_Greedy
	}
	
	public enum Elimination
	{
		Roulette,
		Tournament,
		e_Greedy
	}
	
	public enum ActionSelection
	{
		e_Greedy,
		Roulette
	}
	
	/// <summary>
	/// ProblemReadyForValidation is the exploit mode too, so a run that starts there alternates
	/// explore and exploit trials.
	/// </summary>
	public enum CFSWork
	{
		Normal,
		Explore,
		Exploit,
		ProblemReadyForValidation = Exploit
	}
}
