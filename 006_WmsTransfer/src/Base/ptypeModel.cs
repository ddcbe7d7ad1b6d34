/*
 * Holds an ntype and typeid string pair, both empty by default; dealPtype has only an empty
 * constructor.
 */
namespace WmsTransfer.Base
{
    public class ptypeModel
    {
        public string ntype = string.Empty;
        public string typeid = string.Empty;
    }

    public class dealPtype
    {
        public dealPtype()
        {
        }
    }
}
