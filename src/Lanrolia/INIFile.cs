using System;
using System.Collections.Generic;
using System.IO;

namespace Lanrolia
{
    /// <summary>
    /// Writes INI nodes to a text file and reads them back: a "[name]" line for each node, then
    /// its "name=value" lines in order.
    /// </summary>
    public static class INIFile
    {
        public static void Write(string path, List<ININode> nodes)
        {
            List<string> lines = new List<string>();
            foreach (ININode n in nodes)
            {
                lines.Add("[" + n.Name + "]");
                foreach (INIValue v in n.Values)
                    lines.Add(v.Name + "=" + v.Value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }
        /// <summary>
        /// A value line is split at its first '=', so a value may hold '='; blank lines are
        /// skipped, and any other line, or a value line before the first node, throws
        /// FormatException.
        /// </summary>
        public static List<ININode> Read(string path)
        {
            List<ININode> nodes = new List<ININode>();
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (line.Trim() == "")
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                    nodes.Add(new ININode(line.Substring(1, line.Length - 2), false));
                else if (eq > 0 && nodes.Count > 0)
                    nodes[nodes.Count - 1].AddValue(new INIValue(line.Substring(0, eq),
                        line.Substring(eq + 1)));
                else
                    throw new FormatException("Not an INI line: " + line);
            }
            return nodes;
        }
    }
}
