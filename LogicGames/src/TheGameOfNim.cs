/*
 * Plays Nim with two or four heaps, keeps the live counts in leftAtHeap and encodes them as three
 * bits per heap. GenerateRandomState and Reset set the counts, and IsWinning looks the encoding up
 * in a precomputed nim-sum table. IsGood and StepInto both decode an action into a heap and a
 * count and remove boxes from the live counts. So judging a move with IsGood and then playing it
 * with StepInto removes the boxes twice.
 */
using System;
using System.Collections;

namespace LogicGames
{
    class TheGameOfNim : Game
    {
        int maxNumberOfBoxes;          
        /// <summary>
        /// Indexed by the 12-bit value of a state. An entry is true where the nim-sum is non-zero,
        /// that is, where the player to move can win.
        /// </summary>
        bool[] isWinningState;
        int[] leftAtHeap;
        int heaps;
        Random rand;
        BitArray environmentState;

        /// <summary>
        /// The getter rebuilds the bits from leftAtHeap, so neither this setter nor
        /// SetEnvironmentState changes the counts that IsGood and StepInto use.
        /// </summary>
        public BitArray EnvironmentState
        {
            get { return GetEnvironmentState(); }
            set { environmentState = value; }
        }
        public TheGameOfNim(int _maxNumberOfBoxes , int _heaps)
        {
            maxNumberOfBoxes = _maxNumberOfBoxes;
            heaps = _heaps;
            rand = new Random();
            environmentState = new BitArray(heaps * 3);
            leftAtHeap = new int[4];
            isWinningState = new bool[4096];
            Reset();
            GenerateWinningStates();
        }
        public override bool IsWinning(BitArray state)
        {
            return isWinningState[Helpers.ToInt(state)];
        }
        /// <summary>
        /// Covers all 8^4 sets of four 3-bit counts. For counts 3, 5, 6, 0 the index is 1536 + 320
        /// + 48 = 1904, and 3 ^ 5 ^ 6 is 0, so that entry is false.
        /// </summary>
        void GenerateWinningStates()
        {
            for (int i = 0; i <= 7; i++)
                for (int j = 0; j <= 7; j++)
                    for (int k = 0; k <= 7; k++)
                        for (int l = 0; l <= 7; l++)
                        {
                            int nimsum = i ^ j ^ k ^ l;
                            nimsum = nimsum & (4096 - 1);
                            int state = (i << 9) + (j << 6) + (k << 3) + l;
                            if (nimsum == 0)
                                isWinningState[state] = false;
                            else
                                isWinningState[state] = true;
                        }
        }
        public override bool IsGood(BitArray action)
        {
            // Action bit 0 picks the heap, and bits 1 to 3 give the count with bit 1 most
            // significant. For 1, 0, 1, 1 that means heap 1, count 3.
            if (heaps == 2)
            {
                BitArray heap = new BitArray(1);
                BitArray many = new BitArray(3);
                heap[0] = action[0];
                many[2] = action[1];
                many[1] = action[2];
                many[0] = action[3];
                int h = Helpers.ToInt(heap);
                int m = Helpers.ToInt(many);
                // A count larger than the heap returns false with nothing changed. Otherwise the
                // move is applied and judged good only if it leaves a nim-sum of zero. A count of
                // zero passes the check and removes nothing.
                if (leftAtHeap[h] < m) return false;
                leftAtHeap[h] -= m;
                if (IsWinning(GetEnvironmentState())) return false;
                return true;
            }
            else if (heaps == 4)
            {
                // The heap index is little-endian while the count in bits 2 to 4 is big-endian, so
                // 0, 1, 1, 0, 1 means heap 2, count 5.
                BitArray heap = new BitArray(2);
                BitArray many = new BitArray(3);
                heap[1] = action[1];
                heap[0] = action[0];
                many[2] = action[2];
                many[1] = action[3];
                many[0] = action[4];
                int h = Helpers.ToInt(heap);
                int m = Helpers.ToInt(many);
                if (leftAtHeap[h] < m) return false;
                leftAtHeap[h] -= m;
                if (IsWinning(GetEnvironmentState())) return false;

                return true;
            }
            else throw new Exception("Heapsize problem");
        }
        /// <summary>
        /// Decodes the action as IsGood does and applies the move, returning true only when every
        /// heap is empty. An invalid count and an ordinary legal move both return false.
        /// </summary>
        public override bool StepInto(BitArray action)
        {
            if (heaps == 2)
            {
                BitArray heap = new BitArray(1);
                BitArray many = new BitArray(3);
                heap[0] = action[0];
                many[2] = action[1];
                many[1] = action[2];
                many[0] = action[3];
                int h = Helpers.ToInt(heap);
                int m = Helpers.ToInt(many);
                if (leftAtHeap[h] < m) return false;
                leftAtHeap[h] -= m;
                if (leftAtHeap[0] + leftAtHeap[1] == 0) return true;
                return false;
            }
            else if (heaps == 4)
            {
                BitArray heap = new BitArray(2);
                BitArray many = new BitArray(3);
                heap[1] = action[1];
                heap[0] = action[0];
                many[2] = action[2];
                many[1] = action[3];
                many[0] = action[4];
                int h = Helpers.ToInt(heap);
                int m = Helpers.ToInt(many);
                if (leftAtHeap[h] < m) return false;
                leftAtHeap[h] -= m;
                if (leftAtHeap[0] + leftAtHeap[1] + leftAtHeap[2] + leftAtHeap[3] == 0) return true;
                return false;
            }
            else throw new Exception("Heapsize problem");
        }
        public override void Reset()
        {
            for (int i = 0; i < 4; i++)
                leftAtHeap[i] = maxNumberOfBoxes;
            environmentState.SetAll(true);
        }
        /// <summary>
        /// Sets the live counts to random values from 0 to 7 and returns their encoding, so the
        /// game then stands in that position. The two-heap array has 6 bits while
        /// GetEnvironmentState returns 12 with the upper six false, and both give the same value to
        /// Helpers.ToInt.
        /// </summary>
        public override BitArray GenerateRandomState()
        {
            if (heaps == 2)
            {
                BitArray tmp = new BitArray(6);
                //nasumricno napunimo polje od 8 2*3 bitarray coding
                int start = 5;
                for (int i = heaps - 1; i >= 0; i--)
                {
                    leftAtHeap[i] = rand.Next(8);
                    BitArray tbt = Helpers.ToBitArray(leftAtHeap[i], 6);
                    for (int j = 0; j < 3; j++)
                        tmp.Set(start--, tbt[j]);
                }
                return tmp;
            }
            else
            {
                BitArray tmp = new BitArray(12);
                //nasumricno napunimo polje od 8 4*3 bitarray coding
                int start = 11;
                for (int i = 3; i >= 0; i--)
                {
                    leftAtHeap[i] = rand.Next(8);
                    BitArray tbt = Helpers.ToBitArray(leftAtHeap[i], 12);
                    for (int j = 0; j < 3; j++)
                    {
                        tmp.Set(start--, tbt[j]);
                    }
                }
                return tmp;
            }
        }
        public override BitArray GetEnvironmentState()
        {

            // Each heap's low bit goes to the highest of its three indices; with four heaps, heap
            // 3 fills indices 11 to 9 and heap 0 fills 2 to 0. ToInt therefore sees every count
            // bit-reversed, so 1 reads as 4. Reversing all counts the same way keeps a zero
            // nim-sum zero, so the IsWinning lookup still holds.
            if (heaps == 2)
            {
                BitArray tmp = new BitArray(12);
                tmp.SetAll(false);
                int start = 5;
                for (int i = heaps - 1; i >= 0; i--)
                {
                    BitArray tbt = Helpers.ToBitArray(leftAtHeap[i], 6);
                    for (int j = 0; j < 3; j++)
                        tmp.Set(start--, tbt[j]);
                }
                return tmp;
            }
            else
            {
                BitArray tmp = new BitArray(12);
                tmp.SetAll(false);
                int start = 11;
                for (int i = 3; i >= 0; i--)
                {
                    BitArray tbt = Helpers.ToBitArray(leftAtHeap[i], 12);
                    for (int j = 0; j < 3; j++)
                        tmp.Set(start--, tbt[j]);
                }
                return tmp;
            }
        }
        public override void SetEnvironmentState(BitArray state)
        {
            environmentState = state;
        }
        /// <summary>
        /// Returns the plain little-endian value of all the action bits, not IsGood's split into
        /// heap and count, so 1, 0, 1, 1 gives 13.
        /// </summary>
        public override int DecodeAction(BitArray action)
        {
            return Helpers.ToInt(action);
        }
    }
}
