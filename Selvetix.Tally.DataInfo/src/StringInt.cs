/*
 * Pairs a string with an int. The constructor sets both, and TheString and TheInt can replace them
 * later without any check.
 */
namespace Selvetix.Tally.DataInfo
{
    public sealed class StringInt
    {
        private string _string;
        private int _int;

        public StringInt(string s,int i)
        {
            _string = s;
            _int = i;
        }

        public string TheString
        {
            get
            {
                return _string;
            }
            set
            {
                _string = value;
            }
        }

        public int TheInt
        {
            get
            {
                return _int;
            }
            set
            {
                _int = value;
            }
        }
    }
}
