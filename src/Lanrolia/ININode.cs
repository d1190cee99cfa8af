using System;
using System.Collections.Generic;

namespace Lanrolia
{
    /// <summary>
    /// One [name] section of an INI file with its values in the order they were added.
    /// </summary>
    public class ININode
    {
        private string _n = null;
        private bool _ignoreCase = false;
        private List<INIValue> _values = new List<INIValue>();
        /// <summary>
        /// ignoreCase says whether the indexer matches value names whatever their case.
        /// </summary>
        public ININode(string name, bool ignoreCase)
        {
            _n = name;
            _ignoreCase = ignoreCase;
        }
        public string Name { get { return _n; } }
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
