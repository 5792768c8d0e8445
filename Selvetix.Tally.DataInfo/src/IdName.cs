/*
 * Pairs an id with a name, both fixed at construction because only getters are exposed; neither
 * argument is checked, so null passes through.
 */
namespace Selvetix.Tally.DataInfo
{
    public sealed class IdName
    {
        private string _id;
        private string _name;
        public IdName(string id, string name)
        {
            _id = id;
            _name = name;
        }
        public string Id
        {
            get
            {
                return _id;
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
        }
    }
}
