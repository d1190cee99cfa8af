using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanrolia;

namespace IvmpGuiEditor
{
    /// <summary>
    /// The editor's main window: the design surface stands for the GUI's window, and every other
    /// element is a child of that window.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// The GUI's name, put in place of C_GUI in generated code; kept in step with txtGuiName.
        /// </summary>
        public static string GuiName = "gui";
        /// <summary>
        /// Name of the first node of a layout file, which holds the file version and the GUI name.
        /// </summary>
        public const string C_LAYOUT = "Layout";
        public GUIElement Window = null;
        public GUIElement Selected = null;

        public frmMain()
        {
            InitializeComponent();
            Text += " " + Program.AppVersion;
            GuiName = txtGuiName.Text;
            Program.SaveFile.CheckFileExists = false;
            Program.OpenFile.Filter = Program.SaveFile.Filter = "Layout files (*.ini)|*.ini|All files (*.*)|*.*";
            foreach (string type in new string[] { "GUIButton", "GUIText", "GUIEditBox",
                "GUIMultiLineEditBox", "GUIImage", "GUICheckBox" })
                mnuInsert.DropDownItems.Add(type, null, mnuInsertItem_Click);
            Window = new GUIElement(GUIElement.C_GUI + ".window", "GUIWindow", "");
            Window.GuiSize = new VectorR(pnlSurface.Width, pnlSurface.Height, false);
            SelectElement(Window);
        }

        /// <summary>
        /// Makes an element of that type with the first free variable name, such as %gui%.button1,
        /// adds it to the window and the surface, and selects it.
        /// </summary>
        public GUIElement Insert(string typeName)
        {
            string name = GUIElement.C_GUI + "." + typeName.Substring(3).ToLower();
            int i = 1;
            while (Window.GuiChildControls.Exists(c => c.GuiVariableName == name + i))
                i++;
            GUIElement e = new GUIElement(name + i, typeName, "");
            e.GuiSize = new VectorR(e.GuiControl.Width, e.GuiControl.Height, false);
            e.GuiPosition = new VectorR(e.GuiControl.Left, e.GuiControl.Top, false);
            AddToSurface(Window.AddChild(e));
            SelectElement(e);
            return e;
        }

        private void AddToSurface(GUIElement e)
        {
            e.GuiControl.MouseUp += delegate { Dragged(e); };
            e.GuiControl.KeyDown += delegate(object sender, KeyEventArgs k)
            {
                if (k.KeyCode == Keys.Delete)
                    Remove(e);
            };
            pnlSurface.Controls.Add(e.GuiControl);
        }

        /// <summary>
        /// Ends a drag or a click on a preview: the element takes the preview's location, as a
        /// fraction of the surface when its position is relative, and is selected.
        /// </summary>
        private void Dragged(GUIElement e)
        {
            VectorR p = e.GuiPosition;
            p.x = e.GuiControl.Left;
            p.y = e.GuiControl.Top;
            if (p.relative)
            {
                p.x /= pnlSurface.Width;
                p.y /= pnlSurface.Height;
            }
            e.GuiPosition = p;
            SelectElement(e);
        }

        public void Remove(GUIElement e)
        {
            Window.GuiChildControls.Remove(e);
            pnlSurface.Controls.Remove(e.GuiControl);
            SelectElement(Window);
        }

        public void SelectElement(GUIElement e)
        {
            Selected = e;
            txtVariableName.Text = e.GuiVariableName;
            txtText.Text = e.GuiText;
            txtInitArgs.Text = e.GuiInitArgs;
            txtPosition.Text = e.GuiPosition.ToString();
            txtSize.Text = e.GuiSize.ToString();
            chkVisible.Checked = e.GuiVisible;
            txtPropertyKey_TextChanged(null, null);
        }

        /// <summary>
        /// Writes the fields back to the selected element; a position or size that VectorR.Parse
        /// refuses throws before anything is changed.
        /// </summary>
        public void Apply()
        {
            VectorR position = VectorR.Parse(txtPosition.Text);
            VectorR size = VectorR.Parse(txtSize.Text);
            Selected.GuiVariableName = txtVariableName.Text;
            if (Selected.GuiText != null || txtText.Text != "")
                Selected.GuiText = txtText.Text;
            Selected.GuiInitArgs = txtInitArgs.Text;
            Selected.GuiPosition = position;
            Selected.GuiSize = size;
            Selected.GuiVisible = chkVisible.Checked;
            UpdatePreview(Selected);
        }

        /// <summary>
        /// Shows the element as its data says: the window as the surface's size, any other element
        /// with its text, location and size, a relative vector as that fraction of the surface.
        /// </summary>
        private void UpdatePreview(GUIElement e)
        {
            if (e.GuiControl == null)
            {
                pnlSurface.Size = e.GuiSize.ToSize();
                return;
            }
            e.GuiControl.Text = e.GuiText;
            e.GuiControl.Location = OnSurface(e.GuiPosition).ToPoint();
            e.GuiControl.Size = OnSurface(e.GuiSize).ToSize();
        }

        private VectorR OnSurface(VectorR v)
        {
            if (v.relative)
            {
                v.x *= pnlSurface.Width;
                v.y *= pnlSurface.Height;
            }
            return v;
        }

        public string GenerateCode()
        {
            string code = GUIElement.C_GUI + " <- {};\r\n" + Window.GetCode("<-");
            foreach (GUIElement e in Window.GuiChildControls)
                code += e.GetCode("<-");
            return code.Replace(GUIElement.C_GUI, GuiName);
        }

        public void SaveLayout(string path)
        {
            List<ININode> nodes = new List<ININode>();
            nodes.Add(new ININode(C_LAYOUT, false));
            nodes[0].AddValue(new INIValue("Version", GUIElement.C_VERSION.ToString()));
            nodes[0].AddValue(new INIValue("GuiName", GuiName));
            nodes.Add(Window.Save());
            foreach (GUIElement e in Window.GuiChildControls)
                nodes.Add(e.Save());
            INIFile.Write(path, nodes);
        }

        /// <summary>
        /// Reads the whole layout before it replaces the current one, so a file that is not a
        /// layout throws and leaves the current layout as it was.
        /// </summary>
        public void OpenLayout(string path)
        {
            List<ININode> nodes = INIFile.Read(path);
            if (nodes.Count < 2 || nodes[0].Name != C_LAYOUT || nodes[0]["GuiName"] == null)
                throw new FormatException("Not a layout file: " + path);
            GUIElement window = GUIElement.Load(nodes[1], nodes[1].Name);
            for (int i = 2; i < nodes.Count; i++)
                window.GuiChildControls.Add(GUIElement.Load(nodes[i], nodes[i].Name));
            pnlSurface.Controls.Clear();
            txtGuiName.Text = nodes[0]["GuiName"].Value;
            Window = window;
            UpdatePreview(Window);
            foreach (GUIElement e in Window.GuiChildControls)
            {
                AddToSurface(e);
                UpdatePreview(e);
            }
            SelectElement(Window);
        }

        private void mnuInsertItem_Click(object sender, EventArgs e)
        {
            Insert(((ToolStripItem)sender).Text);
        }

        private void mnuGenerate_Click(object sender, EventArgs e)
        {
            txtCode.Text = GenerateCode();
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            if (Program.SaveFile.ShowDialog() == DialogResult.OK)
                SaveLayout(Program.SaveFile.FileName);
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            if (Program.OpenFile.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                OpenLayout(Program.OpenFile.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                Apply();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSetProperty_Click(object sender, EventArgs e)
        {
            if (txtPropertyKey.Text == "")
                MessageBox.Show("Type a property key first.", Text);
            else
                Selected.GuiSetProperty(txtPropertyKey.Text, txtPropertyValue.Text);
        }

        private void txtPropertyKey_TextChanged(object sender, EventArgs e)
        {
            txtPropertyValue.Text = Selected.GuiGetProperty(txtPropertyKey.Text);
        }

        private void txtGuiName_TextChanged(object sender, EventArgs e)
        {
            GuiName = txtGuiName.Text;
        }

        private void pnlSurface_MouseDown(object sender, MouseEventArgs e)
        {
            SelectElement(Window);
        }
    }
}
