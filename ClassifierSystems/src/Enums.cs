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
		Roulette,
		Roullete = Roulette
	}
	
	/// <summary>
	/// Explore and Explores name one mode, as do Exploit and Exploits. ProblemReadyForValidation
	/// is the exploit mode too, so a run that starts there alternates explore and exploit trials.
	/// </summary>
	public enum CFSWork
	{
		Normal,
		Explores,
		Exploits,
		Explore = Explores,
		Exploit = Exploits,
		ProblemReadyForValidation = Exploits
	}
}
