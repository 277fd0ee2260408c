/*
 * Holds a search text with exact and extended flags as a data contract, and converts it to and
 * from a semicolon-separated string.
 */
using System.Runtime.Serialization;

namespace WELMEVEX
{
    [DataContract]
    public class SearchParameters
    {
        private bool _isExact;
        private bool _isExtended;
        private string _textToSearch;

        public SearchParameters(string textToSearch, bool isExact, bool isExtended)
        {
            TextToSearch = textToSearch;
            IsExact = isExact;
            IsExtended = isExtended;
        }

        public SearchParameters(string textToSearch) :
            this(textToSearch, false, false)
        {
        }

        [DataMember]
        public bool IsExact
        {
            get { return _isExact; }
            set { _isExact = value; }
        }

        [DataMember]
        public bool IsExtended
        {
            get { return _isExtended; }
            set { _isExtended = value; }
        }

        [DataMember]
        public string TextToSearch
        {
            get { return _textToSearch; }
            set { _textToSearch = value; }
        }

        public override string ToString()
        {
            // The flags come from bool.ToString, giving for example abc;False;True; a null text
            // becomes empty.
            return TextToSearch + ";" + IsExact.ToString() + ";" + IsExtended.ToString();
        }

        public static SearchParameters FromString(string input)
        {
            // Needs at least three parts with parsable booleans, otherwise it throws. The round
            // trip only holds when the text contains no ';'.
            var parts = input.Split(';');
            return new SearchParameters(parts[0], bool.Parse(parts[1]), bool.Parse(parts[2]));
        }
    }
}
