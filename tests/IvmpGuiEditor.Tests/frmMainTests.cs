/*
 * Drives frmMain as a user would, by setting its text boxes and raising control events, then
 * checks the elements, the surface and the generated code. Each test builds a new form, whose
 * constructor resets the static GuiName from the name box's default "gui". The layout tests write
 * a temp file, reopen it on a second form and delete it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IvmpGuiEditor;
using Xunit;

// frmMain.GuiName is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IvmpGuiEditor.Tests
{
    public class frmMainTests
    {
        /// <summary>
        /// Raises a control's event as a user's mouse or key would, through its protected On... method.
        /// </summary>
        private static void Raise(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { e });
        }

        [Fact]
        public void InsertedElementsGenerateTheirCode()
        {
            frmMain form = new frmMain();
            // Setting the box fires TextChanged, so GenerateCode replaces %gui% with "login";
            // Apply then acts on text1, the element that Insert selected last.
            form.txtGuiName.Text = "login";
            form.Insert("GUIButton");
            GUIElement text = form.Insert("GUIText");
            form.txtPosition.Text = "100, 50, false";
            form.txtSize.Text = "60, 20, false";
            form.Apply();
            string code = form.GenerateCode();
            Assert.StartsWith("login <- {};\r\nlogin.window <- GUIWindow();\r\n"
                + "login.window.setText(\"GUIWindow\");\r\nlogin.window.setVisible(false);\r\n", code);
            Assert.EndsWith("login.button1 <- GUIButton();\r\nlogin.button1.setText(\"GUIButton\");\r\n"
                + "login.button1.setParent(login.window.getName());\r\nlogin.button1.setVisible(true);\r\n"
                + "login.button1.setSize(90.0, 28.0, false);\r\nlogin.button1.setPosition(0.0, 0.0, false);\r\n"
                + "login.text1 <- GUIText();\r\nlogin.text1.setText(\"GUIText\");\r\n"
                + "login.text1.setParent(login.window.getName());\r\nlogin.text1.setVisible(true);\r\n"
                + "login.text1.setSize(60.0, 20.0, false);\r\nlogin.text1.setPosition(96.5, 41.0, false);\r\n", code);
            // Apply's call to UpdatePreview set these bounds, and absolute vectors map straight to
            // pixels.
            Assert.Equal(new Rectangle(100, 50, 60, 20), text.GuiControl.Bounds);
        }

        [Fact]
        public void ApplyWithARefusedVectorLeavesTheElement()
        {
            frmMain form = new frmMain();
            GUIElement button = form.Insert("GUIButton");
            form.txtText.Text = "changed";
            form.txtPosition.Text = "10, abc, false";
            // Apply parses position and size before it touches the element, so the changed text is
            // not written either.
            Assert.Throws<ArgumentException>(() => form.Apply());
            Assert.Equal("GUIButton", button.GuiText);
            Assert.Equal("0.0, 0.0, false", button.GuiPosition.ToString());
        }

        [Fact]
        public void DragEndMovesAndSelectsTheElement()
        {
            frmMain form = new frmMain();
            GUIElement button = form.Insert("GUIButton");
            form.Insert("GUIText");
            button.GuiPosition = new VectorR(0, 0, true);
            // The surface is 640 by 480, so the control sits at (320, 120); Dragged divides by the
            // surface size because the position is relative, giving (0.5, 0.25).
            button.GuiControl.Location = new Point(form.pnlSurface.Width / 2, form.pnlSurface.Height / 4);
            Raise(button.GuiControl, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Same(button, form.Selected);
            Assert.Equal(0.5, button.GuiPosition.x, 2);
            Assert.Equal(0.25, button.GuiPosition.y, 2);
            Assert.True(button.GuiPosition.relative);
            Assert.Equal(button.GuiPosition.ToString(), form.txtPosition.Text);
        }

        [Fact]
        public void SavedLayoutOpensAsItWas()
        {
            frmMain form = new frmMain();
            form.txtGuiName.Text = "login";
            GUIElement button = form.Insert("GUIButton");
            form.txtText.Text = "OK";
            form.txtPosition.Text = "0.25, 0.5, true";
            form.chkVisible.Checked = false;
            form.Apply();
            // The value holds '|' and '=', so the round trip checks that both characters come back
            // unchanged.
            button.GuiSetProperty("Tag", "a|b=c");
            form.Insert("GUIImage");
            string path = Path.GetTempFileName();
            form.SaveLayout(path);
            string code = form.GenerateCode();

            frmMain opened = new frmMain();
            opened.OpenLayout(path);
            File.Delete(path);
            // OpenLayout writes the file's GuiName into the opened form's box, and that box's
            // handler sets the static field.
            Assert.Equal("login", frmMain.GuiName);
            Assert.Equal(code, opened.GenerateCode());
            // Children keep their insertion order, so index 1 is the image, whose text stays null
            // after the round trip.
            Assert.Null(opened.Window.GuiChildControls[1].GuiText);
            Assert.Equal(button.GuiControl.Bounds, opened.Window.GuiChildControls[0].GuiControl.Bounds);
            Assert.Equal(form.pnlSurface.Size, opened.pnlSurface.Size);
        }

        [Fact]
        public void OpeningAFileThatIsNoLayoutKeepsTheLayout()
        {
            frmMain form = new frmMain();
            GUIElement window = form.Window;
            form.Insert("GUIButton");
            string path = Path.GetTempFileName();
            // The file passes OpenLayout's header check, so the throw comes from loading the
            // window node, before the surface is cleared or the name box is changed.
            File.WriteAllText(path, "[Layout]\nGuiName=other\n[%gui%.window]\nGuiTypeName=GUIWindow\n");
            Assert.ThrowsAny<Exception>(() => form.OpenLayout(path));
            File.Delete(path);
            Assert.Same(window, form.Window);
            Assert.Single(form.pnlSurface.Controls);
            Assert.Equal("gui", frmMain.GuiName);
        }

        [Fact]
        public void DeleteKeyRemovesTheElement()
        {
            frmMain form = new frmMain();
            GUIElement first = form.Insert("GUIButton");
            GUIElement second = form.Insert("GUIButton");
            // Delete on first's control runs Remove, which drops it from the window and the
            // surface and selects the window.
            Raise(first.GuiControl, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { second }, form.Window.GuiChildControls);
            Assert.Same(second.GuiControl, Assert.Single(form.pnlSurface.Controls));
            // Insert counts up from 1, so the freed name button1 is taken again.
            Assert.Equal("%gui%.button1", form.Insert("GUIButton").GuiVariableName);
        }

        [Fact]
        public void PropertySetOnOneElementShowsInItsCode()
        {
            frmMain form = new frmMain();
            GUIElement button = form.Insert("GUIButton");
            form.Insert("GUIButton");
            // Selecting button1 makes btnSetProperty_Click set the property on it, not on button2,
            // which Insert selected last.
            form.SelectElement(button);
            form.txtPropertyKey.Text = "Alpha";
            form.txtPropertyValue.Text = "0.5";
            Raise(form.btnSetProperty, "OnClick", EventArgs.Empty);
            string code = form.GenerateCode();
            Assert.Contains("gui.button1.setProperty(\"Alpha\", \"0.5\");", code);
            Assert.DoesNotContain("gui.button2.setProperty", code);
            // Retyping the key fires TextChanged, which reads the value back from the selected
            // element.
            form.txtPropertyKey.Text = "";
            form.txtPropertyKey.Text = "Alpha";
            Assert.Equal("0.5", form.txtPropertyValue.Text);
        }
    }
}
