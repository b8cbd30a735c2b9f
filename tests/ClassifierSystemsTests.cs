/*
 * Tests the value semantics and bookkeeping of the classifier-system core: equality and hashing of
 * actions, conditions and rules, merging of equal rules in a set, deletion under the population
 * limit, the ZCS deletion weights, and the fitness-weighted predictions.
 */
using System.Collections;
using System.Collections.Generic;
using ClassifierSystems;
using Xunit;
using Action = ClassifierSystems.Action;

namespace LogicGames.Tests
{
    public class ClassifierSystemsTests
    {
        /// <summary>
        /// Character i sets bit i, so "101" has bits 0 and 2 set, which is the order
        /// Action.ToString prints.
        /// </summary>
        static BitArray Bits(string bits)
        {
            BitArray res = new BitArray(bits.Length);
            for (int i = 0; i < bits.Length; i++)
                res[i] = bits[i] == '1';
            return res;
        }

        static ZCSClassifier Rule(string condition, string action)
        {
            // The second Condition argument is an all-false wildcard mask, so every condition bit
            // counts.
            return new ZCSClassifier(new Condition(Bits(condition), new BitArray(condition.Length)), new Action(Bits(action)), 10);
        }

        [Fact]
        public void ActionsConditionsAndRulesAreEqualByValue()
        {
            Action action = new Action(Bits("101"));
            Assert.Equal(new Action(Bits("101")), action);
            Assert.Equal(new Action(Bits("101")).GetHashCode(), action.GetHashCode());
            Assert.NotEqual(new Action(Bits("100")), action);
            // ArrayList.Contains goes through Equals, the same path ClassifierSet.Include takes
            // through IndexOf to find an equal rule.
            Assert.True(new ArrayList { action }.Contains(new Action(Bits("101"))));
            Assert.Equal("101", action.ToString());
            Assert.Equal(Rule("01", "1"), Rule("01", "1"));

            // A bit under a wildcard is ignored by Equals, and so by the hash.
            Condition condition = new Condition(Bits("10"), Bits("01"));
            Assert.Equal(new Condition(Bits("11"), Bits("01")), condition);
            Assert.Equal(new Condition(Bits("11"), Bits("01")).GetHashCode(), condition.GetHashCode());
            Assert.Single(new HashSet<Classifier> { Rule("01", "1"), Rule("01", "1") });
            Assert.Equal(2, new HashSet<Classifier> { Rule("01", "1"), Rule("01", "0") }.Count);
        }

        [Fact]
        public void IncludeMergesEqualRules()
        {
            ZCSClassifierSet set = new ZCSClassifierSet();
            ZCSClassifier rule = Rule("10", "1");
            set.Include(rule);
            set.Include(Rule("10", "1"));
            set.Include(Rule("10", "0"));
            Assert.Equal(2, set.Count);
            // The second rule merges into the first object, which reaches Numerosity 2, and the
            // third rule stays apart: 2 entries holding 3 copies.
            Assert.Equal(3, set.CountMacro);
            Assert.Equal(2, rule.Numerosity);
            Assert.Equal(2, set.ToString().Split(new[] { '+' }, System.StringSplitOptions.RemoveEmptyEntries).Length);
        }

        [Fact]
        public void DeleteKeepsTheLimitAndMarksALastCopyGone()
        {
            ZCSClassifierSet population = new ZCSClassifierSet(2);
            ZCSClassifier rule = Rule("10", "1");
            population.Include(rule);
            Assert.Null(population.Delete());
            population.Include(Rule("10", "1"));
            // With two copies the limit of 2 is reached, so the only rule loses one copy but stays
            // in the set.
            Assert.Same(rule, population.Delete());
            Assert.Equal(1, rule.Numerosity);
            Assert.True(population.Contains(rule));

            population.Include(Rule("11", "1"));
            // Two single-copy rules fill the limit again; the sample holds max(1, (int)(0.5·2)) =
            // 1 rule, which has no copy to spare and so leaves the set.
            ZCSClassifier gone = (ZCSClassifier)population.Delete(0.5);
            Assert.Equal(1, gone.Numerosity);
            Assert.False(population.Contains(gone));
            Assert.Equal(1, population.CountMacro);
            // Limit 0 means no limit, so Delete returns null even on an empty set.
            Assert.Null(new ZCSClassifierSet().Delete());
        }

        [Fact]
        public void ZcsDeleteGivesEachCopyItsOwnChance()
        {
            int fromBigRule = 0;
            for (int draw = 0; draw < 200; draw++)
            {
                ZCSClassifierSet population = new ZCSClassifierSet(20);
                ZCSClassifier big = Rule("10", "1");
                big.Numerosity = 19;
                // Numerosity is set before Include so that the set's copy counter adds all 19,
                // which brings it to the limit of 20.
                population.Include(big);
                population.Include(Rule("01", "1"));
                if (population.Delete() == big)
                    fromBigRule++;
            }
            // 19 of the 20 copies are the big rule's; an even chance per rule gives about 100.
            Assert.InRange(fromBigRule, 170, 200);
        }

        [Fact]
        public void PredictionArrayWeighsPayoffByFitness()
        {
            PredictionArray predictions = new PredictionArray();
            Assert.Equal(0, predictions.MaxPayoff());
            Condition condition = new Condition(Bits("1"), new BitArray(1));
            predictions.Include(new XCSClassifier(condition, new Action(Bits("0")), 100, 0, 0.9));
            predictions.Include(new XCSClassifier(condition, new Action(Bits("0")), 0, 0, 0.1));
            // Action 0 predicts (100·0.9 + 0·0.1)/(0.9+0.1) = 90, which is above action 1's 80·1/1
            // = 80.
            predictions.Include(new XCSClassifier(condition, new Action(Bits("1")), 80, 0, 1));
            Assert.Equal(new Action(Bits("0")), predictions.BestAction());
            Assert.Equal(90, predictions.MaxPayoff(), 6);
            predictions.Clear();
            Assert.Equal(0, predictions.MaxPayoff());
        }
    }
}
