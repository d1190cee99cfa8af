/*
 * Round-trips INI nodes through a temp file and checks ININode's name lookup, so INIFile.Write,
 * INIFile.Read and the indexer are tested together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lanrolia;
using Xunit;

namespace IvmpGuiEditor.Tests
{
    public class INITests
    {
        [Fact]
        public void FileKeepsAnEqualsSignInAValueAndRefusesOtherLines()
        {
            string path = Path.GetTempFileName();
            ININode n = new ININode("n", false);
            n.AddValue(new INIValue("a", "b=c"));
            INIFile.Write(path, new List<ININode> { n });
            Assert.Equal("b=c", INIFile.Read(path)[0]["a"].Value);
            // The leading "\n" gives a blank line, which Read skips; "not a value" has no '=' and
            // so makes Read throw.
            File.AppendAllText(path, "\nnot a value\n");
            Assert.Throws<FormatException>(() => INIFile.Read(path));
            File.Delete(path);
        }

        [Fact]
        public void IndexerMatchesCaseAsTheNodeSays()
        {
            ININode exact = new ININode("n", false);
            ININode anyCase = new ININode("n", true);
            exact.AddValue(new INIValue("Name", "1"));
            anyCase.AddValue(new INIValue("Name", "1"));
            // The stored name is "Name", so "name" matches only on the node made with ignoreCase
            // true.
            Assert.Null(exact["name"]);
            Assert.Equal("1", anyCase["name"].Value);
            Assert.Null(anyCase["other"]);
        }
    }
}
