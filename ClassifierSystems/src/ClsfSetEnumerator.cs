/*
 * Supports foreach over an ArrayList of classifiers. The position starts at -1 and MoveNext
 * advances before it checks the count, so Current is valid only after MoveNext has returned true.
 */
using System;
using System.Collections;

namespace ClassifierSystems
{
    public class ClsfSetEnumerator : IEnumerator
    {
        private ArrayList cfsSet;
        private int position = -1;

        public ClsfSetEnumerator(ArrayList cfsSet)
        {
            this.cfsSet = cfsSet;
        }

        public bool MoveNext()
        {
            position++;
            return (position < cfsSet.Count);
        }

        public void Reset()
        {
            position = -1;
        }

        public object Current
        {
            get { return cfsSet[position]; }
        }
    }
}
