/*
 * Runs one XCS learner over fixed-size bit-string states. DetermineAction builds a match set from
 * the population and covers when too few actions match. It then fills a prediction array, picks an
 * action, and gathers the classifiers that advocate it into the action set. At the next
 * DetermineAction that action set becomes prevActSet. ReceiveReward then updates those classifiers
 * with the reward stored by the previous evaluation plus the discounted best current prediction,
 * and it may run the genetic algorithm on them. The four sets share classifier objects, so each
 * deletion or subsumption is mirrored in every set and followed by RefreshCounter. Reset closes an
 * episode.
 */
using System;
using System.Collections;

namespace ClassifierSystems
{
    /// <summary>
    /// XCS (eXtended Classifier System) implementation.
    /// Based on Wilson's XCS algorithm with accuracy-based fitness.
    /// </summary>
    public class XCSClassifierSystem : ClassifierSystem
    {
        /// <summary>
        /// Learning parameters. InitializeParameters sets their defaults, and the setters below
        /// silently keep the old value when a new one is out of range.
        /// </summary>
        private double initialPayoff;
        private double initialError;
        private double initialFitness;
        private double alpha;
        private double beta;
        private double gamma;
        private double delta;
        private double epsilon0;
        private double ni;
        private int gaThreshold;
        private double crossoverRate;
        private double mutationRate;
        private int deletionThreshold;
        private int subsumptionThreshold;
        private bool gaSubsumption;
        private bool actSetSubsumption;
        private bool gradientDescent;
        private bool deletionVote;
        private double explorProbability;
        private CFSWork work;
        private int coveringFactor;
        private Selection selection;
        private Elimination elimination;
        private double tourProportion;
        private ActionSelection actSelection;
        private XCSClassifierSet population;
        private XCSClassifierSet matchSet;
        private XCSClassifierSet actionSet;
        /// <summary>
        /// Action set of the previous step. This is the set that the reward updates, the GA and
        /// action-set subsumption operate on.
        /// </summary>
        private XCSClassifierSet prevActSet;
        private PredictionArray predictionArray;
        /// <summary>
        /// Reward given to the last ClassifierEvaluation. It is credited to prevActSet one step
        /// later, together with the discounted best prediction.
        /// </summary>
        private double prevReward;
        /// <summary>
        /// Text snapshots of the latest state, sets and GA run, rewritten by LogState,
        /// ReceiveReward and GeneticAlgorithm.
        /// </summary>
        private string logLastGAInvocation;
        private string logLastState;
        private string logLastMS;
        private string logLastAS;
        private string logLastPAS;
        private string logLastPA;

        /// <summary>
        /// Writes the deletion threshold and deletion vote into population, so it must run after
        /// population exists. The constructor therefore calls it last.
        /// </summary>
        protected override void InitializeParameters()
        {
            base.InitializeParameters();
            this.initialPayoff = 10;
            this.initialError = 10;
            this.initialFitness = 0.1;
            this.alpha = 0.1;
            this.beta = 0.2;
            this.gamma = 0.71;
            this.delta = 0.1;
            this.epsilon0 = 10;
            this.ni = 5;
            this.gaThreshold = 25;
            this.crossoverRate = 0.5;
            this.mutationRate = 0.005;
            this.deletionThreshold = 10;
            this.population.DeletionTreshold = this.deletionThreshold;
            this.subsumptionThreshold = 10;
            this.gaSubsumption = true;
            this.actSetSubsumption = false;
            this.gradientDescent = true;
            this.deletionVote = true;
            this.population.DelVote = this.deletionVote;
            this.explorProbability = 0.125;
            this.coveringFactor = 1;
            this.work = CFSWork.Normal;
            this.selection = Selection.Tournament;
            this.elimination = Elimination.Roulette;
            this.tourProportion = 0.4;
            this.actSelection = ActionSelection.e_Greedy;
        }

        // Properties
        public override int PopulationSize { get { return this.population.Count; } }
        public override int PopulationCount { get { return this.population.CountMacro; } }

        public double InitialPayof
        {
            get { return initialPayoff; }
            set { if (value >= 0) initialPayoff = value; }
        }

        public double InitialError
        {
            get { return initialError; }
            set { if (value >= 0) initialError = value; }
        }

        public double InitialFitness
        {
            get { return initialFitness; }
            set { if (value > 0) initialFitness = value; }
        }

        public double EstimationRate
        {
            get { return alpha; }
            set { if (value >= 0 && value < 1) alpha = value; }
        }

        public double LearningRate
        {
            get { return beta; }
            set { if (value >= 0 && value < 1) beta = value; }
        }

        public double DiscountFactor
        {
            get { return gamma; }
            set { if (value >= 0 && value < 1) gamma = value; }
        }

        public double Delta
        {
            get { return delta; }
            set
            {
                if (value >= 0 && value < 1) delta = value;
                // Population always receives the stored delta, even when the new value is rejected
                // and the old one stays.
                population.Delta = delta;
            }
        }

        public double Epsilon0
        {
            get { return epsilon0; }
            set { if (value > 0) epsilon0 = value; }
        }

        public double Ni
        {
            get { return ni; }
            set { if (value > 0) ni = value; }
        }

        public int GAThreshold
        {
            get { return gaThreshold; }
            set { if (value >= 0) gaThreshold = value; }
        }

        public double CrossoverRate
        {
            get { return crossoverRate; }
            set { if (value >= 0 && value < 1) crossoverRate = value; }
        }

        public double MutationRate
        {
            get { return mutationRate; }
            set { if (value >= 0 && value < 1) mutationRate = value; }
        }

        public int DeletionThreshold
        {
            get { return deletionThreshold; }
            set
            {
                if (value >= 0) deletionThreshold = value;
                // Population receives the stored threshold whether or not the new value was
                // accepted.
                population.DeletionTreshold = deletionThreshold;
            }
        }

        public int SubsumptionThreshold
        {
            get { return subsumptionThreshold; }
            set { if (value >= 0) subsumptionThreshold = value; }
        }

        public bool GASubsumtion { get { return gaSubsumption; } set { gaSubsumption = value; } }
        public bool ActSetSubsumtion { get { return actSetSubsumption; } set { actSetSubsumption = value; } }
        public bool GradientDescent { get { return gradientDescent; } set { gradientDescent = value; } }
        public bool DeletionVote
        {
            get { return deletionVote; }
            set
            {
                deletionVote = value;
                population.DelVote = value;
            }
        }

        public double ExplorProbability
        {
            get { return explorProbability; }
            set { if (value >= 0 && value < 1) explorProbability = value; }
        }

        public CFSWork Work { get { return work; } set { work = value; } }

        public int CoveringFactor
        {
            get { return coveringFactor; }
            // Accepts values from 1 up to one less than the number of action codes. With
            // actionSize 2 that is 1 to 3. Because covering runs only while fewer actions than
            // this factor are present, AvailableAction always finds a free code.
            set { if (value >= 1 && Math.Pow(2, actionSize) > value) coveringFactor = value; }
        }

        public Selection Selection { get { return selection; } set { selection = value; } }
        public Elimination Elimination { get { return elimination; } set { elimination = value; } }

        public double TournamentProportion
        {
            get { return tourProportion; }
            set { if (value > 0 && value < 1) tourProportion = value; }
        }

        public ActionSelection ActSelection { get { return actSelection; } set { actSelection = value; } }

        // Constructor
        public XCSClassifierSystem(int populationLimit, int conditionSize, int actionSize)
        {
            population = new XCSClassifierSet(populationLimit);
            matchSet = new XCSClassifierSet();
            actionSet = new XCSClassifierSet();
            prevActSet = new XCSClassifierSet();
            predictionArray = new PredictionArray();
            this.populationLimit = populationLimit;
            this.conditionSize = conditionSize;
            this.actionSize = actionSize;
            logLastGAInvocation = "";
            logLastState = "";
            logLastMS = "";
            logLastAS = "";
            logLastPAS = "";
            logLastPA = "";
            // Called after population is created, because it sets fields on population.
            InitializeParameters();
        }

        public override BitArray DetermineAction(BitArray state)
        {
            // States must have exactly conditionSize bits, or matching against conditions is
            // meaningless.
            if (state.Count != conditionSize)
                throw new ArgumentOutOfRangeException("State is not same size as condition!");

            LogState(state);
            // Order matters here. EmptySets first moves the last action set into prevActSet, then
            // the match set, prediction array and action set are rebuilt for the new state.
            EmptySets();
            SetMatchSet(state);
            SetPredictionArray();
            Action selectedAction = SetActionSet();
            return selectedAction.ToBitArray();
        }

        private void LogState(BitArray state)
        {
            // Bit 0 becomes the first character; for example, bits true, false, true log as "101".
            logLastState = "";
            foreach (bool bit in state)
            {
                logLastState += (bit ? "1" : "0");
            }
        }

        protected override void EmptySets()
        {
            // The previous action set is replaced, not extended, so it only ever holds the
            // classifiers that acted on the step just before.
            prevActSet.Clear();
            foreach (XCSClassifier cfs in actionSet)
                prevActSet.Insert(cfs);
            matchSet.Clear();
            predictionArray.Clear();
            actionSet.Clear();
        }

        protected override void SetMatchSet(BitArray state)
        {
            // Distinct actions advocated by matching classifiers, compared with Action equality.
            // Cover adds to this list, which is how the covering loop terminates.
            ArrayList actions = new ArrayList();
            foreach (XCSClassifier cfs in population)
            {
                if (cfs.ConditionMatch(state))
                {
                    matchSet.Insert(cfs);
                    if (!actions.Contains(cfs.GetAction()))
                        actions.Add(cfs.GetAction());
                }
            }

            // With no matching classifier, one covering classifier is always created, even in
            // Exploit mode.
            if (matchSet.Count == 0)
                Cover(state, actions);

            // Outside Exploit mode, covering repeats until coveringFactor distinct actions are
            // present. With the default factor 1, one matching action is enough.
            if (work != CFSWork.Exploit)
            {
                while (actions.Count < coveringFactor)
                    Cover(state, actions);
            }
        }

        /// <summary>
        /// Creates a classifier built from the current state with random wildcards and an action
        /// that no matching classifier yet advocates. To make room, it deletes from the population
        /// first, then inserts the new classifier into both population and match set.
        /// </summary>
        private void Cover(BitArray state, ArrayList actions)
        {
            BitArray wildcard = new BitArray(state.Count, false);
            Action action;
            if ((action = AvailableAction(actions)) == null)
                return;

            for (int i = 0; i < wildcard.Count; i++)
                if (rand.NextDouble() < wldCrdProbability)
                    wildcard[i] = true;

            XCSClassifier cl = new XCSClassifier(new Condition(state, wildcard), action, initialPayoff, initialError, initialFitness);
            // Stamped with the current time so the GA's average-time test treats it as new.
            cl.TimeStamp = systemTime;

            // A classifier is deleted before the new one is inserted. It leaves the match set and
            // the previous action set only when it is gone from the population and its numerosity
            // is one; one that merely lost a copy stays.
            Classifier c;
            if (elimination == Elimination.Tournament)
            {
                if ((c = population.Delete(tourProportion)) != null)
                    if (!population.Contains(c) && c.Numerosity == 1)
                    {
                        matchSet.Remove(c);
                        prevActSet.Remove(c);
                    }
            }
            else
            {
                if ((c = population.Delete()) != null)
                    if (!population.Contains(c) && c.Numerosity == 1)
                    {
                        matchSet.Remove(c);
                        prevActSet.Remove(c);
                    }
            }

            population.Insert(cl);
            // Skips the insert when the match set already holds this classifier, so it is not
            // listed twice.
            if (!matchSet.Contains(cl))
                matchSet.Insert(cl);
            // Recounts the match set after the deletion and insertion above.
            matchSet.RefreshCounter();
            // Recording the action lets the while loop in SetMatchSet see progress and makes
            // AvailableAction avoid it next time.
            actions.Add(action);
        }

        /// <summary>
        /// Reads bit i as 2^i, least significant first; bits true, false, true give 1 + 4 = 5.
        /// </summary>
        public int ToInt(BitArray x)
        {
            int r = 0;
            for (int i = 0; i < x.Count; i++)
                if (x.Get(i))
                    r = r + (1 << i);
            return r;
        }

        /// <summary>
        /// Inverse of ToInt. For 5 with sz 3, bits 0 and 2 are set, giving true, false, true.
        /// Higher bits of the array stay false.
        /// </summary>
        public static BitArray ToBitArray(int x, int sz)
        {
            BitArray r = new BitArray(sz);
            r.SetAll(false);
            for (int i = 0; x != 0; i++, x = x / 2)
                if (x % 2 == 1)
                    r.Set(i, true);
            return r;
        }

        /// <summary>
        /// Marks the integer code of each advocated action, then draws uniformly from 0 to
        /// 2^actionSize - 1 until it hits an unmarked code. For example, with actionSize 2 and
        /// actions 0 and 3 in use, it returns 1 or 2. The table has 32 entries, one per possible
        /// code.
        /// </summary>
        private Action AvailableAction(ArrayList actions)
        {
            bool[] occupied = new bool[32];

            foreach (Action action in actions)
                occupied[ToInt(action.ToBitArray())] = true;

            int d;
            do
            {
                d = rand.Next(1 << actionSize);
            }
            while (occupied[d]);

            return new Action(ToBitArray(d, actionSize));
        }

        private void SetPredictionArray()
        {
            // Every match-set classifier contributes to the prediction array, which the action
            // selection and the next evaluation's MaxPayoff both read.
            foreach (XCSClassifier cl in matchSet)
                predictionArray.Include(cl);
        }

        protected override Action SetActionSet()
        {
            Action selectedAction;
            // Normal mode mixes exploration and exploitation; Exploit always takes the best
            // action; any other mode picks at random.
            if (work == CFSWork.Normal)
            {
                switch (actSelection)
                {
                    case ActionSelection.e_Greedy:
                        selectedAction = predictionArray.SelectGreedy(explorProbability);
                        break;
                    default:
                        selectedAction = predictionArray.Select();
                        break;
                }
            }
            else
            {
                if (work == CFSWork.Exploit)
                    selectedAction = predictionArray.BestAction();
                else
                    selectedAction = predictionArray.SelectRandom();
            }

            // The action set is every match-set classifier whose action equals the chosen one.
            foreach (XCSClassifier cl in matchSet)
                if (cl.ActionEquals(selectedAction))
                    actionSet.Insert(cl);
            return selectedAction;
        }

        public override void ReceiveReward(double reward)
        {
            // Time advances before evaluation, so GA time stamps and the age test below use the
            // new step count.
            systemTime++;
            ClassifierEvaluation(reward);
            // The GA runs on the previous action set once its average time stamp is more than
            // gaThreshold steps behind systemTime, never in Exploit mode or on an empty set.
            if (prevActSet.Count != 0 && work != CFSWork.Exploit && systemTime - prevActSet.AvgClassifierTime() > gaThreshold)
                GeneticAlgorithm();
            // Snapshots are taken after any GA run, so they show the sets after deletion and
            // subsumption.
            logLastMS = matchSet.ToString();
            logLastAS = actionSet.ToString();
            logLastPAS = prevActSet.ToString();
            logLastPA = predictionArray.ToString();
        }

        protected override void ClassifierEvaluation(double reward)
        {
            // Target payoff for the previous action set: the reward stored last time plus gamma
            // times the best prediction of the current step. With prevReward 100, gamma 0.71 and a
            // maximum of 50, p = 135.5.
            double p = prevReward + gamma * predictionArray.MaxPayoff();
            double[] k = new double[prevActSet.CountMacro];
            int i = 0;
            double sumK = 0;
            // Sum of fitness over the previous action set, used to weigh each classifier's payoff
            // step by its share when gradient descent is on.
            double totalFitness = prevActSet.TotalFitness();

            foreach (XCSClassifier cl in prevActSet)
            {
                cl.Experience++;
                // While experience is below 1/beta (experiences 1 to 4 with beta 0.2), the
                // estimates are running averages with weight 1/experience, so early samples count
                // fully. After that, fixed-rate updates with beta take over. With beta 0, 1/beta
                // is infinite and averaging never stops.
                if (cl.Experience < 1 / beta)
                {
                    // Error is updated before payoff, so it measures the distance of the old
                    // prediction from p.
                    cl.Error += (Math.Abs(p - cl.Payoff) - cl.Error) / cl.Experience;
                    if (gradientDescent) cl.Payoff += (p - cl.Payoff) / cl.Experience * (cl.Fitness * cl.Numerosity / totalFitness);
                    else cl.Payoff += (p - cl.Payoff) / cl.Experience;
                    // Tracks the average size of the action sets this classifier has belonged to.
                    cl.ActSetSize += (prevActSet.Count - cl.ActSetSize) / cl.Experience;
                }
                else
                {
                    cl.Error += beta * (Math.Abs(p - cl.Payoff) - cl.Error);
                    if (gradientDescent) cl.Payoff += beta * (p - cl.Payoff) * (cl.Fitness * cl.Numerosity / totalFitness);
                    else cl.Payoff += beta * (p - cl.Payoff);
                    cl.ActSetSize += beta * (prevActSet.Count - cl.ActSetSize);
                }

                // Accuracy is 1 below epsilon0 and falls off as a power of error above it. With
                // error 20, epsilon0 10, alpha 0.1 and ni 5, k = 0.1 * 2^-5 = 0.003125.
                if (cl.Error < epsilon0) k[i] = 1d;
                else k[i] = alpha * Math.Pow(cl.Error / epsilon0, -ni);

                sumK += k[i] * cl.Numerosity;
                i++;
            }

            // A second pass is needed because each relative accuracy divides by sumK, which is
            // complete only after the first loop.
            i = 0;
            foreach (XCSClassifier cl in prevActSet)
            {
                // Fitness moves by beta toward the classifier's numerosity-weighted share of the
                // set's total accuracy.
                cl.Fitness += beta * (k[i] * cl.Numerosity / sumK - cl.Fitness);
                i++;
            }

            // Runs after the updates, so the experience and error checks in SubsumeAS see this
            // step's values.
            if (actSetSubsumption) SubsumeAS();
            // Stored so that the next evaluation credits this reward to the action set that earned
            // it.
            prevReward = reward;
        }

        protected override void GeneticAlgorithm()
        {
            double sum_e = 0;
            foreach (XCSClassifier cl in prevActSet)
            {
                // Restamping the whole set resets its average age, so the GA cannot fire again on
                // these classifiers until gaThreshold more steps pass.
                cl.TimeStamp = systemTime;
                sum_e += cl.Error;
            }

            XCSClassifier parent1, parent2;
            // Parents are drawn from the previous action set by tournament, by epsilon-greedy
            // choice, or by the set's default Select.
            switch (selection)
            {
                case Selection.Tournament:
                    parent1 = (XCSClassifier)prevActSet.Select(tourProportion);
                    parent2 = (XCSClassifier)prevActSet.Select(tourProportion);
                    break;
                case Selection.e_Greedy:
                    parent1 = (XCSClassifier)prevActSet.SelectGreedy(explorProbability);
                    parent2 = (XCSClassifier)prevActSet.SelectGreedy(explorProbability);
                    break;
                default:
                    parent1 = (XCSClassifier)prevActSet.Select();
                    parent2 = (XCSClassifier)prevActSet.Select();
                    break;
            }

            // Clone copies numerosity, experience and time stamp, so they are reset to make each
            // child a fresh single copy; both start with the mean error of the set.
            XCSClassifier child1 = (XCSClassifier)parent1.Clone();
            XCSClassifier child2 = (XCSClassifier)parent2.Clone();
            child1.Error = child2.Error = sum_e / prevActSet.Count;
            child1.Numerosity = child2.Numerosity = 1;
            child1.Experience = child2.Experience = 0;
            child1.ActSetSize = child2.ActSetSize = 0;
            child1.TimeStamp = child2.TimeStamp = systemTime;

            // With probability crossoverRate the two children are crossed. Recombine also sets
            // both to averaged payoff and error and a tenth of the mean fitness.
            if (rand.NextDouble() < crossoverRate)
                child1.Recombine(child2);
            child1.Mutate(mutationRate);
            child2.Mutate(mutationRate);

            logLastGAInvocation = "";
            // Log lines end in " ! T" when a child was absorbed by a parent and " ! F" when it
            // entered the population.
            logLastGAInvocation += parent1.ToString() + "! -" + '\n';
            logLastGAInvocation += parent2.ToString() + "! -" + '\n';

            // With GA subsumption on, a child is either absorbed into a sufficiently experienced,
            // accurate and more general parent or included in the population. Otherwise both
            // children are inserted directly.
            if (gaSubsumption)
            {
                if (SubsumeGA(parent1, parent2, child1))
                    logLastGAInvocation += child1.ToString() + " ! T" + '\n';
                else
                    logLastGAInvocation += child1.ToString() + " ! F" + '\n';
                if (SubsumeGA(parent1, parent2, child2))
                    logLastGAInvocation += child2.ToString() + " ! T" + '\n';
                else
                    logLastGAInvocation += child2.ToString() + " ! F" + '\n';
            }
            else
            {
                population.Insert(child1);
                population.Insert(child2);
                logLastGAInvocation += child1.ToString() + " ! F" + '\n';
                logLastGAInvocation += child2.ToString() + " ! F" + '\n';
            }

            // Two deletions follow the two insertions. A deleted classifier leaves the match,
            // action and previous action sets only when it is gone from the population and its
            // numerosity is one. Unlike Cover, this also clears the current action set, which the
            // last DetermineAction filled.
            Classifier c;
            if (elimination == Elimination.Tournament)
            {
                if ((c = population.Delete(tourProportion)) != null)
                    if (!population.Contains(c) && c.Numerosity == 1)
                    {
                        matchSet.Remove(c);
                        actionSet.Remove(c);
                        prevActSet.Remove(c);
                    }
                if ((c = population.Delete(tourProportion)) != null)
                    if (!population.Contains(c) && c.Numerosity == 1)
                    {
                        matchSet.Remove(c);
                        actionSet.Remove(c);
                        prevActSet.Remove(c);
                    }
            }
            else
            {
                if ((c = population.Delete()) != null)
                    if (!population.Contains(c) && c.Numerosity == 1)
                    {
                        matchSet.Remove(c);
                        actionSet.Remove(c);
                        prevActSet.Remove(c);
                    }
                if ((c = population.Delete()) != null)
                    if (!population.Contains(c) && c.Numerosity == 1)
                    {
                        matchSet.Remove(c);
                        actionSet.Remove(c);
                        prevActSet.Remove(c);
                    }
            }

            // Recounts all three working sets after the deletions.
            matchSet.RefreshCounter();
            actionSet.RefreshCounter();
            prevActSet.RefreshCounter();
        }

        private bool SubsumeGA(XCSClassifier parent1, XCSClassifier parent2, XCSClassifier child)
        {
            bool subsumed = false;
            // Parent1 is tried first. A parent qualifies only when its experience exceeds
            // subsumptionThreshold, its error is below epsilon0, and it is more general than the
            // child. Absorbing adds one copy to the parent instead of adding the child.
            if (parent1.Experience > subsumptionThreshold && parent1.Error < epsilon0 && parent1.MoreGeneral(child))
            {
                parent1.Numerosity += 1;
                subsumed = true;
            }
            else if (parent2.Experience > subsumptionThreshold && parent2.Error < epsilon0 && parent2.MoreGeneral(child))
            {
                parent2.Numerosity += 1;
                subsumed = true;
            }
            else
            {
                // No parent qualified, so the child goes into the population; the method then
                // returns false.
                population.Include(child);
            }
            return subsumed;
        }

        private void SubsumeAS()
        {
            XCSClassifier cl1 = null;
            // Finds an experienced, accurate classifier in the previous action set, replacing the
            // candidate whenever a later one is more general than it.
            foreach (XCSClassifier cl2 in prevActSet)
            {
                if (cl2.Experience > subsumptionThreshold && cl2.Error < epsilon0)
                    if (cl1 == null || cl2.MoreGeneral(cl1))
                        cl1 = cl2;
            }

            if (cl1 != null)
            {
                ArrayList toDelete = new ArrayList();
                foreach (XCSClassifier cl2 in prevActSet)
                {
                    // The chosen classifier absorbs every classifier it is more general than,
                    // adding their whole numerosity to its own.
                    if (cl1.MoreGeneral(cl2))
                    {
                        cl1.Numerosity += cl2.Numerosity;
                        toDelete.Add(cl2);
                    }
                }

                // Removal happens after the scan, so prevActSet is not changed while it is being
                // enumerated. Each absorbed macroclassifier is removed from all four sets, and the
                // counts are refreshed afterwards.
                foreach (XCSClassifier cl2 in toDelete)
                {
                    prevActSet.RemoveMacro(cl2);
                    actionSet.RemoveMacro(cl2);
                    matchSet.RemoveMacro(cl2);
                    population.RemoveMacro(cl2);
                }

                prevActSet.RefreshCounter();
                actionSet.RefreshCounter();
                matchSet.RefreshCounter();
                population.RefreshCounter();
            }
        }

        public override void Reset()
        {
            // EmptySets moves the final action set into prevActSet and clears the prediction
            // array, so this evaluation credits the stored reward with an empty array's MaxPayoff.
            // Passing 0 makes the next prevReward zero.
            EmptySets();
            ClassifierEvaluation(0);
            // Same GA condition as ReceiveReward, but systemTime is not advanced here.
            if (prevActSet.Count != 0 && work != CFSWork.Exploit && systemTime - prevActSet.AvgClassifierTime() > gaThreshold)
                GeneticAlgorithm();
            // Clearing prevActSet means the first step of the next episode has no earlier action
            // set to update.
            prevActSet.Clear();
        }

        public override string ToString()
        {
            // The system's text form is the population's text form alone.
            return population.ToString();
        }

        /// <summary>
        /// One Random is shared by every instance, for covering wildcards, action codes and
        /// crossover decisions.
        /// </summary>
        private static Random rand = new Random();
    }
}
