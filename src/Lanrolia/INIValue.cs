namespace Lanrolia
{
    /// <summary>
    /// One name=value line of an INI node.
    /// </summary>
    public class INIValue
    {
        private string _name = null;
        private string _value = null;
        public INIValue(string name, string value)
        {
            _name = name;
            _value = value;
        }
        public string Name { get { return _name; } }
        public string Value { get { return _value; } }
    }
}
