/*
 * A concurrent dictionary that maps feature names to ints and compares by content, plus a holder
 * that pairs such a collection with licensing messages. Two collections are equal when they hold
 * the same keys with the same values, in any order, and the hash agrees with that rule.
 */
using System;
using System.Collections.Generic;
using FortWeb.CentralDataExternalServices.Licensing.Contract.DTOs;


namespace WELMEVEX.Security
{
    [Serializable]
    public class FeaturesCollection : System.Collections.Concurrent.ConcurrentDictionary<string, int>
    {
        public FeaturesCollection() : base()
        {
        }

        public FeaturesCollection(IEnumerable<KeyValuePair<string, int>> collection) : base(collection)
        {
        }
        // Done to maintain backwards compatibility. Some code may still invoke Add, rather than TryAdd,
        // which would throw an exception for a ConcurrentDictionary, if the key already existed.
        public void Add(string key, int value)
        {
            // The result of TryAdd is discarded, so adding an existing key keeps the first value
            // and raises no error.
            bool retVal = TryAdd(key, value);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is FeaturesCollection))
                return false;
            // This passes on to the typed overload below, which compares the contents.
            return this.Equals(obj as FeaturesCollection);
        }

        public bool Equals(FeaturesCollection obj)
        {
            // Once the counts match, finding each of this collection's pairs in the other shows
            // both hold the same set. For example, {A:1,B:2} and {B:2,A:1} are equal, but {A:1}
            // and {A:2} are not.
            if (Count != obj.Count)
                return false;

            foreach (KeyValuePair<string, int> pair in this)
            {
                int otherValue;
                if (!obj.TryGetValue(pair.Key, out otherValue)
                    || pair.Value != otherValue
                )
                {
                    return false;
                }
            }

            return true;
        }

        public static bool operator ==(FeaturesCollection lhs, FeaturesCollection rhs)
        {
            // The casts to object compare references without calling this operator again. The same
            // reference, or both null, counts as equal.
            if ((object)lhs == rhs)
                return true;
            if ((object)lhs == null || (object)rhs == null)
                return false;
            return lhs.Equals(rhs);
        }

        public static bool operator !=(FeaturesCollection lhs, FeaturesCollection rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            int result = 0;
            foreach (KeyValuePair<string, int> pair in this)
            {
                // XOR does not depend on order, so equal collections get the same hash, and an
                // empty one hashes to 0.
                result ^= pair.GetHashCode();
            }

            return result;
        }
    }

    public class DevKeyList
    {
        private FeaturesCollection _features;
        private IList<LicensingMessage> _messages;

        public DevKeyList()
        {
            // Features starts as an empty collection, while Messages stays null until it is
            // assigned.
            this.Features = new FeaturesCollection();
        }

        public FeaturesCollection Features
        {
            get { return _features; }
            set { _features = value; }
        }

        public IList<LicensingMessage> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }
    }
}
