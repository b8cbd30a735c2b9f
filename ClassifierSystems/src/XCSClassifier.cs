/*
 * Models an XCS classifier. It adds to the inherited condition, action and numerosity a payoff
 * prediction, a prediction error, a fitness and counters that the classifier system updates each
 * step. The constructors, Recombine and operator + create offspring whose payoff and error are
 * parent means and whose fitness is a tenth of the parent mean. Clone carries over the counters
 * that the constructor resets. The property setters silently ignore negative values, and Fitness
 * also ignores zero.
 */
using System;

namespace ClassifierSystems
{
    /// <summary>
    /// XCS classifier with prediction payoff, error, and fitness.
    /// </summary>
    public class XCSClassifier : Classifier, ICloneable
    {
        private double payoff;
        private double error;
        private double fitness;
        private int experience;
        private int timeStamp;
        private double actSetSize;

        public double Payoff
        {
            get { return payoff; }
            set { if (value >= 0) payoff = value; }
        }

        public double Error
        {
            get { return error; }
            set { if (value >= 0) error = value; }
        }

        public double Fitness
        {
            get { return fitness; }
            // Fitness must stay strictly positive, because the system divides by fitness sums and
            // weighs payoff steps by fitness.
            set { if (value > 0) fitness = value; }
        }

        public int Experience
        {
            get { return experience; }
            set { if (value >= 0) experience = value; }
        }

        public int TimeStamp
        {
            get { return timeStamp; }
            set { if (value >= 0) timeStamp = value; }
        }

        public double ActSetSize
        {
            get { return actSetSize; }
            set { if (value >= 0) actSetSize = value; }
        }

        /// <summary>
        /// Random condition of condSize bits, each a wildcard with probability wldcrdProb. A zero
        /// or negative initial value falls back to 10, 10 or 0.1, so passing 0 never yields a zero
        /// fitness.
        /// </summary>
        public XCSClassifier(int condSize, int actSize, double wldcrdProb, double initPayoff, double initError, double initFitness)
        {
            this.condition = new Condition(condSize, wldcrdProb);
            this.action = new Action(actSize);
            this.payoff = initPayoff > 0 ? initPayoff : 10.0;
            this.error = initError > 0 ? initError : 10.0;
            this.fitness = initFitness > 0 ? initFitness : 0.1;
            this.numerosity = 1;
            this.experience = 0;
            this.timeStamp = 0;
            this.actSetSize = 0.0;
        }

        /// <summary>
        /// Stores clones of the given condition and action rather than the arguments themselves.
        /// Unlike the other constructor, only negative statistics are replaced, so a payoff, error
        /// or fitness of exactly 0 is kept. Counters start fresh with numerosity 1.
        /// </summary>
        public XCSClassifier(Condition condition, Action action, double payoff, double error, double fitness)
        {
            if (condition == null || action == null)
                throw new ArgumentNullException("Cannot create classifier from null argument!");

            this.condition = (Condition)condition.Clone();
            this.action = (Action)action.Clone();
            this.payoff = payoff >= 0 ? payoff : 10.0;
            this.error = error >= 0 ? error : 10.0;
            this.fitness = fitness >= 0 ? fitness : 0.1;
            this.numerosity = 1;
            this.experience = 0;
            this.timeStamp = 0;
            this.actSetSize = 0.0;
        }

        /// <summary>
        /// Changes both this and the argument. Condition and action are crossed, and both
        /// classifiers end with the same averaged statistics. For example, fitnesses 0.4 and 0.2
        /// give 0.1 * 0.3 = 0.03 for each. Passing any other Classifier subtype throws.
        /// </summary>
        public override void Recombine(Classifier classifier)
        {
            if (!(classifier is XCSClassifier))
                throw new ArgumentException("Cannot recombine different types!");
            XCSClassifier cl = (XCSClassifier)classifier;
            condition.Recombine(cl.condition);
            action.Recombine(cl.action);
            this.payoff = cl.payoff = (payoff + cl.payoff) / 2;
            this.error = cl.error = (error + cl.error) / 2;
            this.fitness = cl.fitness = 0.1 * (fitness + cl.fitness) / 2;
        }

        /// <summary>
        /// Builds a new child through the checking constructor, so its counters start at zero and
        /// its numerosity at one. The statistics are combined with the same formulas as Recombine.
        /// </summary>
        public static XCSClassifier operator +(XCSClassifier parent1, XCSClassifier parent2)
        {
            if (parent1 == null || parent2 == null)
                throw new ArgumentNullException("Cannot recombine with null!");
            Condition condition = parent1.condition + parent2.condition;
            Action action = parent1.action + parent2.action;
            double payoff = (parent1.payoff + parent2.payoff) / 2;
            double error = (parent1.error + parent2.error) / 2;
            double fitness = 0.1 * (parent1.fitness + parent2.fitness) / 2;
            return new XCSClassifier(condition, action, payoff, error, fitness);
        }

        /// <summary>
        /// The constructor resets the counters, so they are copied afterwards.
        /// </summary>
        public object Clone()
        {
            XCSClassifier classifier = new XCSClassifier(this.condition, this.action, this.payoff, this.error, this.fitness);
            classifier.experience = this.experience;
            classifier.actSetSize = this.actSetSize;
            classifier.timeStamp = this.timeStamp;
            classifier.numerosity = this.numerosity;
            return classifier;
        }

        public override string ToString()
        {
            // Semicolon-separated fields in the order condition, action, payoff, error, fitness,
            // numerosity. These strings appear in the system's GA log.
            return condition.ToString() + ";" + action.ToString() + ";" + payoff.ToString() + ";" + error.ToString() + ";" + fitness.ToString() + ";" + numerosity.ToString();
        }
    }
}
