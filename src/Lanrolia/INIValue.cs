namespace Lanrolia
{
    /// <summary>
    /// One name=value line of an INI node.
    /// </summary>
    public class INIValue
    {
        private string _n = null;
        private string _v = null;
        public INIValue(string name, string value)
        {
            _n = name;
            _v = value;
        }
        public string Name { get { return _n; } }
        public string Value { get { return _v; } }
    }
}
