using System;
using System.Collections;
using ClassifierSystems;

namespace LogicGames
{
    class Boxes : Game
    {
        #region Instance variables

        /// <summary>
        /// Only 2, 4 or 8 set log2NumberOfActions; other values leave it at 0.
        /// </summary>
        int numberOfActions;//the number of actions - has to be 2, 4 or 8
        int[] actions;//a list of seleactable actions
        /// <summary>
        /// The first numberOfActions entries become the move sizes, so 2 actions gives moves of 3
        /// and 5.
        /// </summary>
        int[] primesList = new int[] { 3, 5, 2, 7, 11, 13, 17, 19 };//used for actions
        int maxNumberOfBoxes;//the maximum number of boxes
        int log2NumberOfBoxes;//stores the log2 of the number of boxes
        int log2NumberOfActions;//stores the log2 of the number of actions
        bool[] isWinningState;//used to store a winning state in the game
        Random rand;//random number generator
        int environmentState;//used to store the environment state

        #endregion


        #region Properties

        public int EnvironmentState
        {
            get { return environmentState; }
            set { environmentState = value; }
        }

        public int NumberOfActions
        {
            get { return numberOfActions; }
        }

        public int MaxBoxes
        { get { return maxNumberOfBoxes; } }

        public int StateSize
        { get { return log2NumberOfBoxes; } }

        public int ActionSize
        { get { return log2NumberOfActions; } }

        #endregion


        #region Constructors and destructors

        public Boxes(int _numberOfBoxes, int _numberOfActions)
        {
            //set the state variables
            numberOfActions = _numberOfActions;
            maxNumberOfBoxes = _numberOfBoxes;
            environmentState = _numberOfBoxes;
            rand = new Random();

            //set the action size
            if (numberOfActions == 2)
                log2NumberOfActions = 1;
            if (numberOfActions == 4)
                log2NumberOfActions = 2;
            if (numberOfActions == 8)
                log2NumberOfActions = 3;

            //this works out the log2 of the number of boxes

            if (maxNumberOfBoxes == 31)
                log2NumberOfBoxes = 5;

            if (maxNumberOfBoxes == 63)
                log2NumberOfBoxes = 6;

            if (maxNumberOfBoxes == 127)
                log2NumberOfBoxes = 7;

            if (maxNumberOfBoxes == 255)
                log2NumberOfBoxes = 8;

            if (maxNumberOfBoxes == 511)
                log2NumberOfBoxes = 9;

            if (maxNumberOfBoxes == 1023)
                log2NumberOfBoxes = 10;

            if (maxNumberOfBoxes == 2047)
                log2NumberOfBoxes = 11;

            if (maxNumberOfBoxes == 4095)
                log2NumberOfBoxes = 12;

            if (maxNumberOfBoxes == 8191)
                log2NumberOfBoxes = 13;

            if (maxNumberOfBoxes == 16383)
                log2NumberOfBoxes = 14;

            if (maxNumberOfBoxes == 32767)
                log2NumberOfBoxes = 15;

            if (maxNumberOfBoxes == 65535)
                log2NumberOfBoxes = 16;

            //creates the list of actions
            actions = new int[numberOfActions];
            for (int i = 0; i < numberOfActions; i++)
                actions[i] = primesList[i];

            //generates the winning states
            GenerateWinningStates();

        }


        #endregion


        #region Methods

        public override bool IsWinning(BitArray state)
        {
            return isWinningState[Helpers.ToInt(state)];
        }

        public override bool IsGood(BitArray action)
        {
            // The action bits select an index into actions; the number of boxes removed is the
            // value stored there, not the index itself.
            int num = actions[Helpers.ToInt(action)];

            if (num > environmentState)
                return false;
            else if (isWinningState[environmentState] && !isWinningState[environmentState - num])
                return true;
            else
                return false;
        }

        public override void SetEnvironmentState(BitArray state)
        {
            this.environmentState = Helpers.ToInt(state);
        }

        private void GenerateWinningStates()
        {
            // One slot per pile size from 0 to maxNumberOfBoxes inclusive, so any value from
            // GenerateRandomState can index it.
            isWinningState = new bool[maxNumberOfBoxes + 1];
            isWinningState[0] = isWinningState[1] = isWinningState[2] = false;
            isWinningState[3] = true;

            // Each position depends on the ones 3 and 5 below it, so positions fill in upward from
            // 4; i - 5 is negative at i = 4.
            for (int i = 4; i <= maxNumberOfBoxes; i++)
            {
                if (isWinningState[i - 3] && isWinningState[i - 5])
                    isWinningState[i] = false;
                else
                    isWinningState[i] = true;
            }

        }

        public override BitArray GenerateRandomState()
        {
            // Upper bound is exclusive, so states range from 0 to maxNumberOfBoxes.
            environmentState = rand.Next(maxNumberOfBoxes + 1);
            return Helpers.ToBitArray(environmentState, log2NumberOfBoxes);
        }

        public override void Reset()
        {
            environmentState = maxNumberOfBoxes;
        }

        public override int DecodeAction(BitArray action)
        {
            return actions[Helpers.ToInt(action)];
        }

        public override bool StepInto(BitArray action)
        {
            bool won = false;
            // As in IsGood and DecodeAction, the action bits select an index into actions.
            int num = actions[Helpers.ToInt(action)];

            // A move larger than the pile leaves the state unchanged and reports no win.
            if (environmentState < num)
            {
                //invalid action
                //there is no point checking for a win condition with an invalid action
            }
            else if (environmentState - num < 3)
            {
                environmentState -= num;
                won = true;
            }
            else
            {
                environmentState -= num;
                won = false;
            }

            return won;
        }

        public override BitArray GetEnvironmentState()
        {
            // Copies into a new array so callers never share the array returned by ToBitArray.
            BitArray res = new BitArray(log2NumberOfBoxes);
            BitArray temp = Helpers.ToBitArray(environmentState, log2NumberOfBoxes);
            for (int i = 0; i < log2NumberOfBoxes; i++)
                res.Set(i, temp[i]);


            return res;
        }
        #endregion
    }
}
