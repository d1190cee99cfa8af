using System;
using System.Collections.Generic;

namespace Lanrolia
{
    /// <summary>
    /// One [name] section of an INI file with its values in the order they were added.
    /// </summary>
    public class ININode
    {
        private string _name = null;
        private bool _ignoreCase = false;
        private List<INIValue> _values = new List<INIValue>();
        /// <summary>
        /// ignoreCase says whether the indexer matches value names whatever their case.
        /// </summary>
        public ININode(string name, bool ignoreCase)
        {
            _name = name;
            _ignoreCase = ignoreCase;
        }
        public string Name { get { return _name; } }
        public List<INIValue> Values { get { return _values; } }
        public void AddValue(INIValue v)
        {
            _values.Add(v);
        }
        /// <summary>
        /// The first value of that name, or null when there is none.
        /// </summary>
        public INIValue this[string name]
        {
            get
            {
                foreach (INIValue v in _values)
                {
                    if (string.Equals(v.Name, name, _ignoreCase ? StringComparison.OrdinalIgnoreCase
                        : StringComparison.Ordinal))
                        return v;
                }
                return null;
            }
        }
    }
}
