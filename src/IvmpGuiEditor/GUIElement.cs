/*
 * Models one element of an editable GUI layout. Each element pairs a WinForms preview control,
 * built by the constructor from the type name, with the values that describe it in script form.
 * GetCode turns those values into script statements, and Save and Load round-trip them through an
 * INI node. VectorR carries each position or size as two numbers and a relative flag, in one text
 * form that its ToString writes and its Parse reads. Extra properties live in two parallel lists
 * kept in step by index, and window elements hold child elements instead of a control.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using Lanrolia;

namespace IvmpGuiEditor
{
    /// <summary>
    /// A pair of coordinates plus a flag that is emitted as the last argument of the script
    /// setters; it is a struct, so every assignment copies it.
    /// </summary>
    public struct VectorR
    {
        public double x;
        public double y;
        public bool relative;
        public VectorR(double x, double y, bool relative)
        {
            this.x = x;
            this.y = y;
            this.relative = relative;
        }
        /// <summary>
        /// Prints with the current culture, swaps a decimal comma for a point, and appends ".0" to
        /// whole numbers so the script always sees a float literal; e.g. 2 gives "2.0", and 0,5
        /// under a comma culture gives "0.5".
        /// </summary>
        public static string DoubleToString(double d)
        {
            string ret = d.ToString().Replace(",", ".");
            if (!ret.Contains("."))
                ret += ".0";
            return ret;
        }
        /// <summary>
        /// Builds a setter call; for x 0.5, y 1, relative false, variable "btn" and param "Size" it
        /// yields "btn.setSize(0.5, 1.0, false);". The closing parenthesis is appended together
        /// with the flag, before the semicolon.
        /// </summary>
        public string GetCode(string variableName, string paramName)
        {
            string str = DoubleToString(x) + ", "
                + DoubleToString(y);
            str += ", " + relative.ToString().ToLower() + ")";
            return variableName + ".set" + paramName + "(" + str + ";";
        }
        /// <summary>
        /// Uses the same number formatting as DoubleToString but without the setter wrapper; this
        /// comma-separated form is what Save writes and Parse reads back.
        /// </summary>
        public override string ToString()
        {
            string x = this.x.ToString().Replace(",", ".");
            string y = this.y.ToString().Replace(",", ".");
            if (!x.Contains("."))
                x += ".0";
            if (!y.Contains("."))
                y += ".0";
            return x + ", " + y + ", "
                + relative.ToString().ToLower();
        }
        /// <summary>
        /// Accepts ',' or ';' between the three parts, so "1.5;2;TRUE" parses. Any other part count
        /// raises FormatException, and a bad number or flag raises ArgumentException naming the
        /// part. Numbers are read with the invariant culture to match the '.' that ToString writes.
        /// </summary>
        public static VectorR Parse(string s)
        {
            VectorR result = new VectorR();
            string[] spl = s.Trim().ToLower().Split(new char[]{',',';'});
            if (spl.Length != 3)
                throw new FormatException("Supported format:\t {float}, {float}, {bool}");
            bool r1 = double.TryParse(spl[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result.x);
            if (!r1)
                throw new ArgumentException("[1] float? " + spl[0]);
            bool r2 = double.TryParse(spl[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result.y);
            if (!r2)
                throw new ArgumentException("[2] float? " + spl[1]);
            bool r3 = bool.TryParse(spl[2].ToLower(), out result.relative);
            if (!r3)
                throw new ArgumentException("[3] boolean? " + spl[2]);
            return result;
        }
        /// <summary>
        /// Rounds each component up, e.g. (10.2, 3.0) becomes 11 by 3; the relative flag is
        /// dropped.
        /// </summary>
        public Size ToSize()
        {
            return Size.Ceiling(new SizeF((float)x,(float)y));
        }
        public Point ToPoint()
        {
            return Point.Ceiling(new PointF((float)x, (float)y));
        }
    }

    public class GUIElement
    {
        /// <summary>
        /// Property keys and values sit at matching indexes; GuiSetProperty keeps a key from
        /// appearing twice.
        /// </summary>
        public List<string> GuiPropertiesKeys = new List<string>();
        public List<string> GuiPropertiesValues = new List<string>();
        public VectorR GuiPosition = new VectorR(0.01,0.01,false);
        public VectorR GuiSize = new VectorR(0.01, 0.01, false);
        /// <summary>
        /// Placeholder that Save writes for a null text or parent and that Load turns back into
        /// null.
        /// </summary>
        public const string C_NULL = "%null%";
        /// <summary>
        /// Stands for the GUI name in a parent reference; GetCode replaces it with frmMain.GuiName.
        /// </summary>
        public const string C_GUI = "%gui%";
        public const int C_VERSION = 101;
        public string GuiTypeName = "GUIElement";
        public string GuiInitArgs = null;
        public string GuiVariableName = null;
        public string GuiText = null;
        public string GuiParent = null;
        public bool GuiVisible = true;
        public Control GuiControl = null;
        /// <summary>
        /// Only window elements get this list, so AddChild works only on them.
        /// </summary>
        public List<GUIElement> GuiChildControls = null;
        public MoveControlAgent mov = null;
        
        /// <summary>
        /// Builds the preview control for the type name, which is compared case-insensitively, and
        /// gives it a default text and size; an unknown name throws NotSupportedException. The
        /// window case returns early, so a window has no control, drag agent or mouse handler, and
        /// it starts hidden.
        /// </summary>
        public GUIElement(string variableName, string typeName, string initArgs)
        {
            GuiVariableName = variableName;
            GuiTypeName = typeName;
            GuiInitArgs = initArgs;
            switch (GuiTypeName.ToUpper())
            {
                case "GUIBUTTON":
                    GuiControl = new Button();
                    GuiText = "GUIButton";
                    (GuiControl as Button).BackColor = Color.White;
                    (GuiControl as Button).BackgroundImage = Properties.Resources.ceguiButtonBack;
                    (GuiControl as Button).BackgroundImageLayout = ImageLayout.Stretch;
                    (GuiControl as Button).Cursor = Cursors.NoMove2D;
                    (GuiControl as Button).FlatStyle = FlatStyle.Popup;
                    (GuiControl as Button).Location = new Point(0, 0);
                    (GuiControl as Button).Name = variableName;
                    (GuiControl as Button).Size = new Size(90, 28);
                    (GuiControl as Button).Text = this.GuiText;
                    (GuiControl as Button).UseVisualStyleBackColor = false;
                    break;
                case "GUITEXT":
                    GuiControl = new Label();
                    GuiText = "GUIText";
                    (GuiControl as Label).ForeColor = Color.White;
                    (GuiControl as Label).BackColor = Color.Transparent;
                    (GuiControl as Label).Cursor = Cursors.NoMove2D;
                    (GuiControl as Label).BorderStyle = BorderStyle.None;
                    (GuiControl as Label).Location = new Point(0, 0);
                    (GuiControl as Label).Name = variableName;
                    (GuiControl as Label).Size = new Size(100, 30);
                    (GuiControl as Label).AutoSize = true;
                    (GuiControl as Label).Text = this.GuiText;
                    (GuiControl as Label).Size = (GuiControl as Label).PreferredSize;
                    (GuiControl as Label).AutoSize = false;
                    (GuiControl as Label).Font = new System.Drawing.Font(new FontFamily("tahoma"), 8f,
                        FontStyle.Bold);
                    break;
                case "GUIEDITBOX":
                    GuiControl = new TextBox();
                    GuiText = "GUIEditBox";
                    (GuiControl as TextBox).ForeColor = Color.White;
                    (GuiControl as TextBox).BackColor = Color.FromArgb(30,30,32);
                    (GuiControl as TextBox).Cursor = Cursors.NoMove2D;
                    (GuiControl as TextBox).BorderStyle = BorderStyle.Fixed3D;
                    (GuiControl as TextBox).Location = new Point(0,0);
                    (GuiControl as TextBox).Name = variableName;
                    (GuiControl as TextBox).Size = new Size(90, 28);
                    (GuiControl as TextBox).Text = this.GuiText;
                    break;
                case "GUIWINDOW":
                    GuiText = "GUIWindow";
                    GuiChildControls = new List<GUIElement>();
                    GuiVisible = false;
                    return;
                case "GUIMULTILINEEDITBOX":
                    GuiControl = new TextBox();
                    GuiText = "GUIMultiLineEditBox";
                    (GuiControl as TextBox).ForeColor = Color.White;
                    (GuiControl as TextBox).BackColor = Color.FromArgb(30, 30, 32);
                    (GuiControl as TextBox).Cursor = Cursors.NoMove2D;
                    (GuiControl as TextBox).BorderStyle = BorderStyle.Fixed3D;
                    (GuiControl as TextBox).Location = new Point(0, 0);
                    (GuiControl as TextBox).Name = variableName;
                    (GuiControl as TextBox).Text = GuiText;
                    (GuiControl as TextBox).Multiline = true;
                    (GuiControl as TextBox).Size = new Size(200,100);
                    break;
                case "GUIIMAGE":
                    GuiControl = new PictureBox();
                    GuiText = null;
                    (GuiControl as PictureBox).BackColor = Color.White;
                    (GuiControl as PictureBox).SizeMode = PictureBoxSizeMode.StretchImage;
                    (GuiControl as PictureBox).BackgroundImageLayout = ImageLayout.Stretch;
                    (GuiControl as PictureBox).Cursor = Cursors.NoMove2D;
                    (GuiControl as PictureBox).BorderStyle = BorderStyle.None;
                    (GuiControl as PictureBox).Location = new Point(0, 0);
                    (GuiControl as PictureBox).Name = variableName;
                    (GuiControl as PictureBox).Size = new Size(165, 100);
                    (GuiControl as PictureBox).WaitOnLoad = false;
                    break;
                case "GUICHECKBOX":
                    GuiControl = new CheckBox();
                    GuiText = "GUICheckBox";
                    (GuiControl as CheckBox).BackColor = Color.Transparent;
                    (GuiControl as CheckBox).AutoSize = false;
                    (GuiControl as CheckBox).FlatStyle = FlatStyle.Standard;
                    (GuiControl as CheckBox).Location = new Point(0, 0);
                    (GuiControl as CheckBox).Name = variableName;
                    (GuiControl as CheckBox).Size = new Size(100,17);
                    (GuiControl as CheckBox).Text = GuiText;
                    (GuiControl as CheckBox).UseVisualStyleBackColor = false;
                    break;
                default:
                    throw new NotSupportedException("Unknown GUI element type");
            }
            // Registering the control as its own drag receiver makes it movable with the mouse;
            // InstallTo also replaces the NoMove2D cursor set above with SizeAll.
            mov = new MoveControlAgent(GuiControl);
            mov.InstallTo(new Control[]{GuiControl});
            GuiControl.MouseMove += new MouseEventHandler(GuiControl_MouseMove);
        }

        /// <summary>
        /// Gives the control focus as soon as the pointer moves over it.
        /// </summary>
        void GuiControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!GuiControl.Focused)
                GuiControl.Focus();
        }
        /// <summary>
        /// Marks the child as parented to the window through the C_GUI placeholder, which GetCode
        /// resolves later; on a non-window element the child list is null, so Add throws.
        /// </summary>
        public GUIElement AddChild(GUIElement e)
        {
            GuiChildControls.Add(e);
            e.GuiParent = C_GUI + ".window";
            return e;
        }

        /// <summary>
        /// Emits the constructor call with the given assignment operator, followed by the text,
        /// parent, visibility, size, position and each custom property, one statement per line.
        /// </summary>
        public string GetCode(string assignAction)
        {
            string result = GuiVariableName + " " + assignAction + " " + GuiTypeName + "("
                + GuiInitArgs + ");\r\n";
            // The text goes into a script string literal, so its backslashes and quotes are escaped.
            string text = GuiText?.Replace("\\", "\\\\").Replace("\"", "\\\"");
            // Images have no text, and check boxes set theirs as the "Text" property below instead
            // of through setText.
            if (GuiText != null && GuiTypeName.ToLower()!="guiimage" && GuiTypeName.ToLower()!="guicheckbox")
                result += GuiVariableName + ".setText(\"" + text + "\");\r\n";
            if (GuiTypeName.ToLower() == "guicheckbox")
                result += GuiVariableName + ".setProperty(\"Text\", \"" + text + "\");\r\n";
            if (GuiParent != null)
                result += GuiVariableName + ".setParent(" + GuiParent.Replace(C_GUI,
                    frmMain.GuiName) + ".getName());\r\n";
            result += GuiVariableName + ".setVisible(" + GuiVisible.ToString().ToLower() + ");\r\n";
            result += GuiSize.GetCode(GuiVariableName, "Size") + "\r\n";
            // Text elements are written at a shifted position, see PatchTextControl; other types
            // use their position as stored.
            if (this.GuiTypeName.ToLower() != "guitext")
                result += this.GuiPosition.GetCode(GuiVariableName, "Position") + "\r\n";
            else
                result += PatchTextControl(this).GetCode(GuiVariableName, "Position") + "\r\n";
            for (int i = 0; i < GuiPropertiesKeys.Count; i++)
            {
                result += GuiVariableName + ".setProperty(\"" + GuiPropertiesKeys[i] +
                    "\", \"" + this.GuiPropertiesValues[i] + "\");\r\n";
            }
            return result;
        }
        /// <summary>
        /// Updates the value in place when the key exists; otherwise it appends key and value
        /// together, so both lists keep the same length.
        /// </summary>
        public void GuiSetProperty(string name, string value)
        {
            if (!GuiPropertiesKeys.Contains(name))
            {
                GuiPropertiesKeys.Add(name);
                GuiPropertiesValues.Add(value);
            }
            else
            {
                GuiPropertiesValues[find(name)] = value;
            }
        }
        /// <summary>
        /// Returns the index of the first matching key, or -1; callers check Contains first, so -1
        /// is not used as an index.
        /// </summary>
        private int find(string name)
        {
            int i = 0;
            foreach (string s in this.GuiPropertiesKeys)
            {
                if (s == name)
                    return i;
                i++;
            }
            return -1;
        }
        /// <summary>
        /// Returns null for a key that was never set.
        /// </summary>
        public string GuiGetProperty(string name)
        {
            if (!GuiPropertiesKeys.Contains(name))
                return null;
            return GuiPropertiesValues[find(name)];
        }
        /// <summary>
        /// Writes the element as an INI node named after its variable name, with its type in
        /// "GuiTypeName", so Load(node, node.Name) reads it back; a null text or parent is written
        /// as C_NULL, and each property becomes a "Property" entry holding key and value joined by
        /// '|'.
        /// </summary>
        public ININode Save()
        {
            ININode n = new ININode(GuiVariableName, false);
            n.AddValue(new INIValue("GuiTypeName", GuiTypeName));
            n.AddValue(new INIValue("GuiSize", GuiSize.ToString()));
            n.AddValue(new INIValue("GuiPosition", GuiPosition.ToString()));
            n.AddValue(new INIValue("GuiInitArgs", GuiInitArgs));
            n.AddValue(new INIValue("GuiText", GuiText ?? C_NULL));
            n.AddValue(new INIValue("GuiParent", this.GuiParent ?? C_NULL));
            n.AddValue(new INIValue("GuiVisible", GuiVisible.ToString().ToLower()));
            foreach (string s in GuiPropertiesKeys)
                n.AddValue(new INIValue("Property", s + '|' +
                    GuiPropertiesValues[GuiPropertiesKeys.IndexOf(s)]));
            return n;
        }
        /// <summary>
        /// A property entry is split at its first '|', so a value may hold '|'; an entry with no
        /// '|' fails on spl[1].
        /// </summary>
        public static GUIElement Load(ININode nd, string variableName)
        {
            // Going through the constructor recreates the type's preview control with its defaults
            // before the saved values replace the fields.
            GUIElement e = new GUIElement(variableName, nd["GuiTypeName"].Value,
                nd["GuiInitArgs"].Value);
            e.GuiSize = VectorR.Parse(nd["GuiSize"].Value);
            e.GuiPosition = VectorR.Parse(nd["GuiPosition"].Value);
            e.GuiText = nd["GuiText"].Value;
            e.GuiParent = nd["GuiParent"].Value;
            e.GuiVisible = bool.Parse(nd["GuiVisible"].Value);
            // The placeholders are mapped back only after both values are read, restoring the
            // nulls that Save replaced.
            if (e.GuiParent == C_NULL)
                e.GuiParent = null;
            if (e.GuiText == C_NULL)
                e.GuiText = null;
            foreach (INIValue ini in nd.Values)
            {
                if (ini.Name == "Property")
                {
                    string[] spl = ini.Value.Split(new char[] { '|' }, 2);
                    e.GuiPropertiesKeys.Add(spl[0]);
                    e.GuiPropertiesValues.Add(spl[1]);
                }
            }
            return e;
        }

        /// <summary>
        /// Works on a copy because VectorR is a struct, so the stored GuiPosition is unchanged;
        /// e.g. (100, 50, false) becomes (96.5, 41, false).
        /// </summary>
        public static VectorR PatchTextControl(GUIElement text)
        {
            VectorR vect = text.GuiPosition;
            vect.x -= 3.5;
            vect.y -= 9;
            return vect;
        }
    }
}
