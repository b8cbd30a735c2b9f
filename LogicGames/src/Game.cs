/*
 * Abstract game for classifier training: states and actions are BitArrays, and subclasses judge,
 * apply, encode and decode them against their own internal state.
 */
using System.Collections;
namespace LogicGames
{
    public abstract class Game
    {
        public abstract bool IsGood(BitArray action);
        public abstract bool StepInto(BitArray action);
        public abstract bool IsWinning(BitArray state);
        public abstract BitArray GetEnvironmentState();
        public abstract BitArray GenerateRandomState();
        public abstract void Reset();
        public abstract int DecodeAction(BitArray action);
        public abstract void SetEnvironmentState(BitArray state);
    }
}
