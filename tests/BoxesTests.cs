/*
 * Checks the Boxes game on small piles: which piles count as winning, which one-bit action is a
 * good move from a given pile, and how StepInto lowers the pile.
 */
using Xunit;

namespace LogicGames.Tests
{
    public class BoxesTests
    {
        [Fact]
        public void MoveIsGoodOnlyWhenItLeavesTheOpponentALosingPile()
        {
            Boxes game = new Boxes((1 << 10) - 1, 2);
            Assert.True(game.IsWinning(Helpers.ToBitArray(6, 10)));
            Assert.False(game.IsWinning(Helpers.ToBitArray(8, 10)));
            game.SetEnvironmentState(Helpers.ToBitArray(6, 10));
            Assert.True(game.IsGood(Helpers.ToBitArray(1, 1)));
            Assert.False(game.IsGood(Helpers.ToBitArray(0, 1)));
            game.SetEnvironmentState(Helpers.ToBitArray(4, 10));
            Assert.False(game.IsGood(Helpers.ToBitArray(1, 1)));
        }

        [Fact]
        public void StepIntoRemovesTheBoxesTheActionStandsFor()
        {
            Boxes game = new Boxes((1 << 10) - 1, 2);
            game.SetEnvironmentState(Helpers.ToBitArray(12, 10));
            // Action 1 takes the pile from 12 to 7 and then from 7 to 2; StepInto answers false
            // after the first step and true after the second.
            Assert.False(game.StepInto(Helpers.ToBitArray(1, 1)));
            Assert.Equal(7, game.EnvironmentState);
            Assert.True(game.StepInto(Helpers.ToBitArray(1, 1)));
            Assert.Equal(2, game.EnvironmentState);
        }
    }
}
