/*
 * Checks which inputs VectorR.Parse refuses, what GUIElement writes as code, and how it stores
 * properties; each fact builds one element and reads its output directly.
 */
using System;
using Xunit;

namespace IvmpGuiEditor.Tests
{
    public class GUIElementTests
    {
        [Fact]
        public void ParseRefusesWhatIsNotThreeParts()
        {
            // "0,5" splits at its comma into four parts, which Parse refuses with FormatException;
            // a bad number or flag in three parts throws ArgumentException instead.
            Assert.Throws<FormatException>(() => VectorR.Parse("0,5, 1, true"));
            Assert.Throws<ArgumentException>(() => VectorR.Parse("1, x, true"));
            Assert.Throws<ArgumentException>(() => VectorR.Parse("1, 2, yes"));
        }

        [Fact]
        public void GetCodeSetsTextByType()
        {
            string image = new GUIElement("i", "GUIImage", "").GetCode("<-");
            string check = new GUIElement("c", "GUICheckBox", "").GetCode("<-");
            Assert.DoesNotContain("setText", image);
            Assert.DoesNotContain("setText", check);
            // A check box gets its text through setProperty instead of setText.
            Assert.Contains("c.setProperty(\"Text\", \"GUICheckBox\");", check);
        }

        [Fact]
        public void SetPropertyOverwritesAKey()
        {
            GUIElement e = new GUIElement("b", "GUIButton", "");
            e.GuiSetProperty("k", "1");
            e.GuiSetProperty("k", "2");
            Assert.Equal(new[] { "k" }, e.GuiPropertiesKeys);
            Assert.Equal("2", e.GuiGetProperty("k"));
        }
    }
}
